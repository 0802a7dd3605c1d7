#!/usr/bin/env python3
"""Writes the small files that tests/CardImportTests.cs imports through the card windows (the
files of tests/data/excel serve the windows whose readers they were made for). Cards and comment
mappings are the stand-in's seed: 4111000011112222 John Smith, 5500000033334444 Mary Jones.
Run from this folder: python3 make_data.py"""
import zipfile
from xml.sax.saxutils import escape

JOHN, MARY, UNKNOWN = '4111000011112222', '5500000033334444', '4000999988887777'


def xlsx(name, sheet, rows):
    def cell(r, c, v):
        ref = chr(65 + c) + str(r)
        if isinstance(v, (int, float)):
            return '<c r="%s"><v>%s</v></c>' % (ref, v)
        return '<c r="%s" t="inlineStr"><is><t>%s</t></is></c>' % (ref, escape(v)) if v else ''
    data = ''.join('<row r="%d">%s</row>' % (r, ''.join(cell(r, c, v) for c, v in enumerate(row))) for r, row in enumerate(rows, 1))
    ns = 'http://schemas.openxmlformats.org/spreadsheetml/2006/main'
    rel = 'http://schemas.openxmlformats.org/officeDocument/2006/relationships'
    with zipfile.ZipFile(name, 'w', zipfile.ZIP_DEFLATED) as z:
        z.writestr('[Content_Types].xml', '<?xml version="1.0"?><Types xmlns="http://schemas.openxmlformats.org/package/2006/content-types"><Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/><Default Extension="xml" ContentType="application/xml"/><Override PartName="/xl/workbook.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml"/><Override PartName="/xl/worksheets/sheet1.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"/></Types>')
        z.writestr('_rels/.rels', '<?xml version="1.0"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships"><Relationship Id="rId1" Type="%s/officeDocument" Target="xl/workbook.xml"/></Relationships>' % rel)
        z.writestr('xl/workbook.xml', '<?xml version="1.0"?><workbook xmlns="%s" xmlns:r="%s"><sheets><sheet name="%s" sheetId="1" r:id="rId1"/></sheets></workbook>' % (ns, rel, sheet))
        z.writestr('xl/_rels/workbook.xml.rels', '<?xml version="1.0"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships"><Relationship Id="rId1" Type="%s/worksheet" Target="worksheets/sheet1.xml"/></Relationships>' % rel)
        z.writestr('xl/worksheets/sheet1.xml', '<?xml version="1.0"?><worksheet xmlns="%s"><sheetData>%s</sheetData></worksheet>' % (ns, data))


def text(name, lines):
    with open(name, 'w', newline='') as f:
        f.write(''.join(l + '\r\n' for l in lines))


# SiliconValleyMasterCard: date, posting date, reference (empty: one is made), comment (the
# mapping key), amount, card, vendor, currency. The third card is nobody's.
xlsx('generic_svmc.xlsx', 'Sheet1', [
    ['TransactionDate', 'PostingDate', 'Reference', 'Comments', 'Amount', 'AccountNumber', 'Vendor', 'Currency'],
    ['03/01/2024', '03/02/2024', 'SV-1001', 'Airlines', 250.0, JOHN, 'Delta', 'USD'],
    ['03/03/2024', '03/04/2024', '', 'Restaurants', 42.75, MARY, 'Cafe', ''],
    ['03/05/2024', '03/05/2024', 'SV-1003', 'Airlines', 99.0, UNKNOWN, 'Delta', 'USD']])

def dashed(card):
    return '-'.join(card[i:i + 4] for i in range(0, 16, 4))

# CalviRiaAUS: card (dashes dropped), d/m/y date, comment, -, currency, debit, credit.
text('calviria_aus.csv', [
    'Account,Date,Description,Reference,Currency,Debit,Credit',
    dashed(JOHN) + ',05/03/2024,Taxi to airport,,AUD,-35.50,',
    dashed(MARY) + ',06/03/2024,"Dinner, team",,AUD,,20.00',
    dashed(UNKNOWN) + ',06/03/2024,Taxi,,AUD,10.00,',
    dashed(JOHN) + ',07/03/2024,Nothing,,AUD,0,'])

# CalviRiaNZ: d/m/y date, amount, vendor, text, currency, card.
text('calviria_nz.csv', [
    'Date,Amount,Vendor,Details,Currency,Account',
    '08/03/2024,45.00,Uber,Ride,NZD,' + dashed(JOHN),
    '09/03/2024,-60.00,Air NZ,Flight,NZD,' + MARY,
    '09/03/2024,12.00,Cafe,Coffee,NZD,' + UNKNOWN])

# Default transactions (19 columns) and card profiles (24 columns) of the seed employees; the
# second row of each names an employee the service does not know.
xlsx('default_transactions.xlsx', 'Sheet1', [
    ['UserMail', 'Currency', 'CurrencyRate', 'Country', 'State', 'City', 'PayMethod', 'BPPurpose', 'Company', 'BusinessUnit',
     'CostCenter', 'Customer', 'Project', 'ProjectTask', 'BillingCode', 'Approver', 'BusinessActivity', 'Staff', 'Reference'],
    ['john.smith@valdebex.local', 'USD', '1', 'US', 'WA', 'Seattle', 'Corporate Card', 'Sales', 'JDC', 'BU10', 'CC200', 'C100',
     'P100', 'T10', '', 'mary.jones@valdebex.local', '', '', ''],
    ['nobody@valdebex.local', 'EUR', '1.08', 'US', 'NY', 'New York', 'Cash', '', 'JDC', 'BU10', 'CC200', '', '', '', '', '', '', '', '']])

xlsx('bank_profiles.xlsx', 'Sheet1', [
    ['UserEmail', 'ProfileName', 'BankName', 'AccountType', 'AccountNumber', 'RoutingNumber', 'DefaultCountry', 'DefaultState',
     'DefaultCity', 'DefaultCurrency', 'DefaultPayMethod', 'DefaultCard', 'DefaultCompany', 'DefaultBusinessUnit',
     'DefaultCostCenter', 'DefaultApprover', 'DefaultBusinessActivity', 'DefaultStaff', 'DefaultReference', 'DefaultProject',
     'DefaultProjectTask', 'DefaultCustomer', 'DefaultBillingCode', 'CreditCardScheme'],
    ['mary.jones@valdebex.local', 'Mary corporate card', 'First Bank', 'Credit', MARY, '021000021', 'US', 'WA', 'Seattle', 'USD',
     'Corporate Card', 'MasterCard', 'JDC', 'BU10', 'CC200', '', '', '', '', 'P100', 'T10', 'C100', '', 'CDF'],
    ['nobody@valdebex.local', 'Unknown holder card', 'First Bank', 'Credit', UNKNOWN, '021000021', 'US', 'WA', 'Seattle', 'USD',
     'Corporate Card', 'Visa', 'JDC', 'BU10', 'CC200', '', '', '', '', '', '', '', '', 'VCF']])
