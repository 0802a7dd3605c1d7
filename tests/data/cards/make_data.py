#!/usr/bin/env python3
"""Writes the small files that tests/CardImportTests.cs imports through the card windows (the
files of tests/data/excel serve the windows whose readers they were made for). Cards and comment
mappings are the stand-in's seed: 4111000011112222 John Smith, 5500000033334444 Mary Jones.
Run from this folder: python3 make_data.py"""
import zipfile
from xml.sax.saxutils import escape

JOHN, MARY, UNKNOWN = '4111000011112222', '5500000033334444', '4000999988887777'
PHONE = '2065550123'  # John's phone line, added to the stand-in's cards by the tests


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

# The layouts below are those of tests/data/excel (see its make_data.py), with the seed cards and
# comments that the seed maps (John: Airlines, Hotels, Restaurants; Mary: Airlines, Restaurants).
text('amex_card.csv', [
    'AccountNumber,TransactionDate,AmountInPostedCurrency,PostedConversionRate,Comments,Country,City,State',
    JOHN + ',02/01/2024,120.40,1,Hotel stay,US,Seattle,WA',
    MARY + ',02/02/2024,18.20,1,Taxi,US,Boston,MA',
    UNKNOWN + ',02/03/2024,9.99,1,Unknown card,US,Austin,TX'])

text('amex_open.csv', [
    '02/05/2024,x,Airlines,x,' + JOHN + ',x,x,310.00,x,x,x,x,x,x,\'320240050012345\'',
    '02/06/2024,x,Restaurants,x,' + MARY + ',x,x,64.30,x,x,x,x,x,x,ABC',
    '02/07/2024,x,Airlines,x,' + UNKNOWN + ',x,x,5.00,x,x,x,x,x,x,\'1\''])

amex_head = ['Date', 'Receipt', 'Description', 'Card Member', 'Account #', 'Amount', 'Extended Details',
             'Appears On Your Statement As', 'Address', 'City/State', 'Zip Code', 'Country', 'Reference', 'Category']
def statement(rows):
    return [['Transaction Details'], ['Prepared for'], ['MARY JONES'], ['Account Number'], [MARY], [''], amex_head] + rows
xlsx('amex_open_2019.xlsx', 'Transaction Details', statement([
    ['02/10/2024', '', 'BLUE CAFE SEATTLE', 'MARY JONES', MARY, 27.5, 'Team coffee', 'BLUE CAFE', '1 PIKE ST', 'SEATTLE\nWA',
     '98101', 'UNITED STATES', "'320240100012345'", 'Restaurants'],
    ['02/11/2024', '', 'SKY AIR', 'MARY JONES', MARY, 210, '', 'SKY AIR', '', 'BOSTON\nMA', '', '', '', 'Airlines'],
    ['02/12/2024', '', 'BLUE CAFE SEATTLE', 'OTHER', UNKNOWN, 8, '', 'BLUE CAFE', '', 'SEATTLE\nWA', '', '', '', 'Restaurants']]))
xlsx('amex_open_old.xlsx', 'Transaction Details', statement([
    ['02/13/2024 10:22:00', '', 'BLUE CAFE SEATTLE', 'MARY JONES', MARY, 31.5, '', 'Lunch', 'BLUE CAFE', '',
     '1 PIKE ST\nSEATTLE\nWA', '', "'320240130012345'", 'Restaurants'],
    ['02/14/2024 08:00:00', '', 'SKY AIR', 'MARY JONES', MARY, 199, '', '', 'SKY AIR', '', '2 AIRPORT WAY\nBOSTON\nMA', '', '', 'Airlines'],
    ['02/15/2024 00:00:00', '', 'ONLINE PAYMENT - THANK YOU', 'MARY JONES', MARY, -100, '', '', '', '', '', '', '', '']]))

def vcf(acct, ref, mcc, amount, date):
    return [5, acct, '02162024', ref, 1, '', '', '', 'ACME', 'SEATTLE', 'WA', '840', '', amount, amount, '840', mcc, '10', date, '840']
text('visa.txt', ['\t'.join(str(f) for f in r) for r in [
    ['H', 'VCF'], [6, 0, 0, 0, 0], [8, 0, 0, 0, 5],
    vcf(JOHN, 'V1', '7011', '15600', '02152024'), vcf(MARY, 'V2', '5812', '2250', '02152024'),
    vcf(UNKNOWN, 'V3', '7011', '100', '02152024'), [9, 0, 0, 0, 5]]])

def mc_txn(amount, vendor, txn):
    return ('<FinancialTransactionEntity><FinancialTransaction_5000><AcquirerReferenceData>ARD%s</AcquirerReferenceData>'
            '<AmountInOriginalCurrency CurrencyExponent="2">%s</AmountInOriginalCurrency><AmountInPostedCurrency CurrencyExponent="2">%s</AmountInPostedCurrency>'
            '<DebitOrCreditIndicator>D</DebitOrCreditIndicator><MasterCardFinancialTransactionId>%s</MasterCardFinancialTransactionId>'
            '<OriginalCurrencyCode>0840</OriginalCurrencyCode><PostedConversionRate>1</PostedConversionRate>'
            '<PostingDate>2024-02-18</PostingDate><TransactionDate>2024-02-17</TransactionDate></FinancialTransaction_5000>'
            '<CardAcceptor_5001><CardAcceptorBusinessCode>5812</CardAcceptorBusinessCode><CardAcceptorCity>SEATTLE</CardAcceptorCity>'
            '<CardAcceptorCountryCode>USA</CardAcceptorCountryCode><CardAcceptorName>%s</CardAcceptorName>'
            '<CardAcceptorStateProvince>WA</CardAcceptorStateProvince></CardAcceptor_5001></FinancialTransactionEntity>') % (txn, amount, amount, txn, vendor)
with open('mastercard_cdf.xml', 'w') as f:
    f.write('<?xml version="1.0" encoding="UTF-8"?><CDFTransmissionFile><IssuerEntity><CorporateEntity>' + ''.join(
        '<AccountEntity AccountNumber="%s">%s</AccountEntity>' % (acct, mc_txn(amount, 'BLUE CAFE', txn))
        for acct, amount, txn in [(JOHN, '4410', 'M1'), (MARY, '1990', 'M2'), (UNKNOWN, '100', 'M3')]) +
        '</CorporateEntity></IssuerEntity></CDFTransmissionFile>')

text('invoices.csv', [
    'Service Number,Date,Time,Number Called,Usage Type Category,Charge',
    PHONE + ',02/20/2024,1:05 PM,4255550199,Long Distance,3.75',
    PHONE + ',02/21/2024,9:30 AM,4255550142,Long Distance,2.10',
    '2065559999,02/21/2024,9:31 AM,4255550142,Long Distance,1.00'])

# Pelvevex invoices: an invoice line (date, number, item, buyer), then a line with its amount.
def pel(date, number, item, buyer, amount):
    return ['', date, number, item, '', buyer, '', '', '', '', '', '', '', '', '', amount]
xlsx('pelvevex.xlsx', 'Invoice', [
    ['Store', 'Date', 'Invoice', 'Item', 'Job', 'Buyer', '', '', '', '', '', '', '', '', '', 'Total'],
    pel('02/22/2024', 'PV-2001', 'Lumber', 'John Smith', ''), pel('', '', '', '', '$125.50'),
    pel('02/23/2024', 'PV-2002', 'Paint', 'Mary Jones', ''), pel('', '', '', '', '$80.25'),
    pel('02/24/2024', 'PV-2003', 'Paint', 'Nobody Known', ''), pel('', '', '', '', '$10.00')])

# Home Depot receipts: a title and eight rows of store details, then the purchases; the amounts
# are those of the seed receipts (42.50 John, 118.00 Mary), the third matches no receipt.
xlsx('home_depot.xlsx', 'Receipts', [['Home Depot receipts']] + [['Store detail %d' % i] for i in range(8)] + [
    ['', '02/25/2024', 'STORE 4701  SEATTLE  WA', '$42.50', '700001', '01'],
    ['', '02/26/2024', 'STORE 4702  TACOMA  WA', '118.00', '700002', '02'],
    ['', '02/27/2024', 'STORE 4703  TACOMA  WA', '7.77', '700003', '03']])
