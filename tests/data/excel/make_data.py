#!/usr/bin/env python3
"""Writes the small files that tests/ImportExcelTests.cs reads, one per ImportExcel reader.
Workbooks are plain xlsx (zipfile + sheet XML, inline strings); amex_open_old.xls is the same
sheet as amex_open_old.xlsx saved in the old format (npm package xlsx:
XLSX.writeFile(XLSX.readFile('amex_open_old.xlsx'), 'amex_open_old.xls', {bookType: 'biff8'})).
Run from this folder: python3 make_data.py"""
import zipfile
from xml.sax.saxutils import escape

NS = 'http://schemas.openxmlformats.org/spreadsheetml/2006/main'
RNS = 'http://schemas.openxmlformats.org/officeDocument/2006/relationships'


def col(i):
    s = ''
    i += 1
    while i:
        i, r = divmod(i - 1, 26)
        s = chr(65 + r) + s
    return s


def sheet_xml(rows):
    out = []
    for r, row in enumerate(rows, 1):
        cells = []
        for c, v in enumerate(row):
            ref = '%s%d' % (col(c), r)
            if v is None or v == '':
                continue
            if isinstance(v, (int, float)):
                cells.append('<c r="%s"><v>%s</v></c>' % (ref, v))
            else:
                cells.append('<c r="%s" t="inlineStr"><is><t xml:space="preserve">%s</t></is></c>' % (ref, escape(v)))
        out.append('<row r="%d">%s</row>' % (r, ''.join(cells)))
    return '<?xml version="1.0" encoding="UTF-8"?><worksheet xmlns="%s"><sheetData>%s</sheetData></worksheet>' % (NS, ''.join(out))


def xlsx(name, sheets):
    with zipfile.ZipFile(name, 'w', zipfile.ZIP_DEFLATED) as z:
        z.writestr('[Content_Types].xml', '<?xml version="1.0" encoding="UTF-8"?><Types xmlns="http://schemas.openxmlformats.org/package/2006/content-types"><Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/><Default Extension="xml" ContentType="application/xml"/><Override PartName="/xl/workbook.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml"/>%s</Types>'
                   % ''.join('<Override PartName="/xl/worksheets/sheet%d.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"/>' % i for i in range(1, len(sheets) + 1)))
        z.writestr('_rels/.rels', '<?xml version="1.0" encoding="UTF-8"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships"><Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument" Target="xl/workbook.xml"/></Relationships>')
        z.writestr('xl/workbook.xml', '<?xml version="1.0" encoding="UTF-8"?><workbook xmlns="%s" xmlns:r="%s"><sheets>%s</sheets></workbook>'
                   % (NS, RNS, ''.join('<sheet name="%s" sheetId="%d" r:id="rId%d"/>' % (escape(n), i, i) for i, (n, _) in enumerate(sheets, 1))))
        z.writestr('xl/_rels/workbook.xml.rels', '<?xml version="1.0" encoding="UTF-8"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships">%s</Relationships>'
                   % ''.join('<Relationship Id="rId%d" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet" Target="worksheets/sheet%d.xml"/>' % (i, i) for i in range(1, len(sheets) + 1)))
        for i, (_, rows) in enumerate(sheets, 1):
            z.writestr('xl/worksheets/sheet%d.xml' % i, sheet_xml(rows))


def text(name, lines):
    with open(name, 'w', newline='') as f:
        f.write(''.join(l + '\r\n' for l in lines))


# Employees: 64 columns (the three manager levels 3 to 5 included); the second file is the older
# 55-column layout with an empty hire date.
emp_head = ['Action', 'EmpCode', 'VendorNumber', 'EmpFirstName', 'EmpLastName', 'Email', 'PhoneNumber', 'MileageRate',
            'AddressLine1', 'AddressLine2', 'AddressCountry', 'AddressState', 'City', 'PinCode', 'UnitOfTravel', 'UserType',
            'RoleAssigned', 'Company', 'BusinessUnit', 'CostCenter', 'Project', 'MiscGLCode1', 'MiscGLCode2', 'MiscGLCode3',
            'MiscGLCode4', 'APGLCode', 'TeamERPId', 'UserGroup', 'Currency', 'EscalationContact', 'BankName', 'AccountType',
            'AccountNumber', 'RoutingNumber', 'ManagerActionStatus', 'ManagerEmail', 'ExpensePolicyLimit', 'IsDefault',
            'ManagerActionStatusLevel2', 'ManagerEmailLevel2', 'ExpensePolicyLimitLevel2', 'HireDate', 'TerminationDate',
            'WindowsOrNetworkId', 'PersonalEmail', 'EmpMiddleName', 'MiscField1', 'MiscField2', 'MiscField3', 'MiscField4',
            'MiscField5', 'MiscField6', 'MiscField7', 'LicenseType', 'DisableUser',
            'ManagerActionStatusLevel3', 'ManagerEmailLevel3', 'ExpensePolicyLimitLevel3', 'ManagerActionStatusLevel4',
            'ManagerEmailLevel4', 'ExpensePolicyLimitLevel4', 'ManagerActionStatusLevel5', 'ManagerEmailLevel5', 'ExpensePolicyLimitLevel5']
emp1 = ['Add', 'E100', 'V100', 'Ada', 'Lovelace', 'ada@example.com', '555-0100', '0.58', '1 Main St', '', 'US', 'WA', 'Seattle',
        '98101', 'Miles', 'Employee', 'User', 'C1', 'BU1', 'CC1', 'P1', '', '', '', '', '2000', 'ERP1', 'G1', 'USD', '',
        'First Bank', 'Checking', '123456', '021000021', 'Approve', 'boss@example.com', '500', 'Yes', 'Approve',
        'boss2@example.com', '1000', '03/15/2021', '', 'ada', 'ada@home.example', 'B', '', '', '', '', '', '', '', 'Full', 'No',
        'Approve', 'boss3@example.com', '1500', '', '', '', '', '', '']
emp2 = ['Add', 'E101', 'V101', 'Alan', 'Turing', 'alan@example.com', '555-0101', '0.58', '2 Main St', '', 'US', 'WA', 'Seattle',
        '98101', 'Kilometers', 'Employee', 'User', 'C1', 'BU1', 'CC1', 'P1', '', '', '', '', '2000', 'ERP2', 'G1', 'USD', '',
        '', '', '', '', 'Approve', 'boss@example.com', '500', 'No', '', '', '', '', '', 'alan', '', '', '', '', '', '', '', '', '',
        'Full', 'No', '', '', '', '', '', '', '', '', '']
xlsx('employees.xlsx', [('Sheet1', [emp_head, emp1, emp2])])
xlsx('employees_55_columns.xlsx', [('Sheet1', [emp_head[:55], emp2[:55]])])

xlsx('expense_types.xlsx', [('Sheet1', [
    ['ExpenseType', 'ERPId', 'PolicyFlag', 'Amount', 'IsMileage', 'AlternateAmountLabel', 'AlternateRateLabel', 'BudgetAmount',
     'BudgetConvertedAmount', 'BudgetCurrencyRate', 'BudgetCurrencyCode', 'IsClosed', 'BudgetType', 'BudgetIsEnabled',
     'ExpenseTypeCategory', 'BudgetPeriodStartDate', 'BudgetPeriodEndDate'],
    ['Meals', '6100', 'Yes', 75.5, 'No', '', '', 1000, 1000, 1, 'USD', 'No', 'Yearly', 'yes', 'Travel', '01/01/2024', '12/31/2024'],
    ['Mileage', '6200', 'no', '', 'YES', 'Miles', 'Rate', '', '', '', '', '', '', '', '', '', '']])])

xlsx('currency_rates.xlsx', [('Sheet1', [
    ['FromCurrency', 'Rate', 'Multiplier', 'ToCurrency', 'FromDate', 'ToDate'],
    ['EUR', 1.0825, 1, 'USD', '01/01/2024', '01/31/2024'],
    ['JPY', 0.67, 100, 'USD', '02/01/2024', '02/29/2024']])])

xlsx('default_transactions.xlsx', [('Sheet1', [
    ['UserMail', 'Currency', 'CurrencyRate', 'Country', 'State', 'City', 'PayMethod', 'BPPurpose', 'Company', 'BusinessUnit',
     'CostCenter', 'Customer', 'Project', 'ProjectTask', 'BillingCode', 'Approver', 'BusinessActivity', 'Staff', 'Reference'],
    ['ada@example.com', 'EUR', '1.08', 'US', 'WA', 'Seattle', 'Corporate Card', 'Sales', 'C1', 'BU1', 'CC1', 'Cust1', 'P1',
     'T1', 'B1', 'boss@example.com', 'Act1', 'Staff1', 'Ref1'],
    ['alan@example.com', 'USD', '', 'US', 'NY', 'New York', 'Cash', '', 'C1', 'BU2', 'CC2', '', '', '', '', '', '', '', '']])])

xlsx('bank_profiles.xlsx', [('Sheet1', [
    ['UserEmail', 'ProfileName', 'BankName', 'AccountType', 'AccountNumber', 'RoutingNumber', 'DefaultCountry', 'DefaultState',
     'DefaultCity', 'DefaultCurrency', 'DefaultPayMethod', 'DefaultCard', 'DefaultCompany', 'DefaultBusinessUnit',
     'DefaultCostCenter', 'DefaultApprover', 'DefaultBusinessActivity', 'DefaultStaff', 'DefaultReference', 'DefaultProject',
     'DefaultProjectTask', 'DefaultCustomer', 'DefaultBillingCode', 'CreditCardScheme'],
    ['ada@example.com', 'Corporate Visa', 'First Bank', 'Credit', ' 4111222233334444 ', '021000021', 'US', 'WA', 'Seattle',
     'USD', 'Corporate Card', 'Visa', 'C1', 'BU1', 'CC1', 'boss@example.com', 'Act1', 'Staff1', 'Ref1', 'P1', 'T1', 'Cust1',
     'B1', 'VCF']])])

# Card and bank files: rows are matched to employees through the service stand-in by these keys.
# VISA and MC are the seed cards of John Smith and Mary Jones; the tests add AMEX, AMEX_OPEN and PHONE.
AMEX, AMEX_OPEN, VISA, MC, PHONE, OTHER = '371449635398431', '-71004', '4111000011112222', '5500000033334444', '2065550100', '999'

text('amex_card.csv', [
    'AccountNumber,TransactionDate,AmountInPostedCurrency,PostedConversionRate,Comments,Country,City,State',
    AMEX + ',01/15/2019,42.10,1.25,Hotel stay,US,Seattle,WA',
    AMEX + ',,,,Taxi,US,Seattle,WA',
    OTHER + ',01/16/2019,9.99,1,Unknown card,US,Austin,TX'])

# Headerless; the reader adds a header naming 15 columns and takes the last one as Reference.
text('amex_open.csv', [
    '01/15/2019,x,STARBUCKS SEATTLE WA,x,' + AMEX_OPEN + ',x,x,12.50,x,x,x,x,x,x,\'320190150012345\'',
    '01/17/2019,x,ONLINE SUPPLY CO,x,' + AMEX_OPEN + ',x,x,80.00,x,x,x,x,x,x,ABC',
    '01/18/2019,x,STARBUCKS SEATTLE WA,x,' + OTHER + ',x,x,5.00,x,x,x,x,x,x,\'1\''])

# Headerless; the reader keeps only negative amounts whose description holds ?MCC.
text('visa.csv', [
    '01/15/2019,-12.50,x,x,STARBUCKS SEATTLE TX ' + VISA + ' 7450001234567 ?MCC5812',
    '01/16/2019,30.00,x,x,REFUND SHOP TX ' + VISA + ' 7450001234568 ?MCC5812',
    '01/17/2019,-7.00,x,x,NO CODE HERE TX ' + VISA + ' 7450001234569 MCC5812'])

# Tab-delimited VCF: a header line, then records; type 8 / type 9 with 5 in the fifth field open
# and close the card transaction block. Dates are MMDDCCYY.
def vcf(acct, ref, code, amount, date):
    return [5, acct, '01162019', ref, 1, '', '', '', 'ACME HOTEL', 'SEATTLE', 'WA', '840', '', amount, amount, '840', '7011',
            code, date, '840']
text('visa.txt', ['\t'.join(str(f) for f in r) for r in [
    ['H', 'VCF'], [6, 0, 0, 0, 0], [8, 0, 0, 0, 5],
    vcf(VISA, 'R1', '10', '12345', '01152019'), vcf(VISA, 'R2', '11', '2000', '01142019'),
    vcf(VISA, 'R3', '31', '500', '01142019'), vcf(OTHER, 'R4', '10', '100', '01142019'),
    [9, 0, 0, 0, 5], vcf(VISA, 'R5', '10', '700', '01142019')]])

def mc(acct, body):
    return '<AccountEntity AccountNumber="%s">%s</AccountEntity>' % (acct, body)
def mc_txn(ind, amount, mcc, vendor, txn):
    return ('<FinancialTransactionEntity><FinancialTransaction_5000><AcquirerReferenceData>ARD%s</AcquirerReferenceData>'
            '<AmountInOriginalCurrency CurrencyExponent="2">%s</AmountInOriginalCurrency><AmountInPostedCurrency CurrencyExponent="2">%s</AmountInPostedCurrency>'
            '<DebitOrCreditIndicator>%s</DebitOrCreditIndicator><MasterCardFinancialTransactionId>%s</MasterCardFinancialTransactionId>'
            '<OriginalCurrencyCode>0840</OriginalCurrencyCode><PostedConversionRate>0.8</PostedConversionRate>'
            '<PostingDate>2019-01-16</PostingDate><TransactionDate>2019-01-15</TransactionDate></FinancialTransaction_5000>'
            '<CardAcceptor_5001><CardAcceptorBusinessCode>%s</CardAcceptorBusinessCode><CardAcceptorCity>SEATTLE</CardAcceptorCity>'
            '<CardAcceptorCountryCode>USA</CardAcceptorCountryCode><CardAcceptorName>%s</CardAcceptorName>'
            '<CardAcceptorStateProvince>WA</CardAcceptorStateProvince></CardAcceptor_5001></FinancialTransactionEntity>') % (txn, amount, amount, ind, txn, mcc, vendor)
with open('mastercard_cdf.xml', 'w') as f:
    f.write('<?xml version="1.0" encoding="UTF-8"?><CDFTransmissionFile><IssuerEntity><CorporateEntity>' +
            mc(MC, mc_txn('D', '12345', '5812', 'BLUE CAFE', 'T1') + mc_txn('C', '2000', '5812', 'BLUE CAFE', 'T2') +
               mc_txn('D', '5000', '5812', 'AUTO PAYMENT RECEIVED-THANK YOU', 'T3') +
               '<FinancialAdjustmentRecord_5900><TransactionDate>2019-01-20</TransactionDate><MasterCardFinancialTransactionId>A1</MasterCardFinancialTransactionId>'
               '<DebitOrCreditIndicator>D</DebitOrCreditIndicator><AmountInOriginalCurrency CurrencyExponent="2">1500</AmountInOriginalCurrency>'
               '<OriginalCurrencyCode>840</OriginalCurrencyCode><AmountInPostedCurrency CurrencyExponent="2">1500</AmountInPostedCurrency>'
               '<PostedConversionRate>1</PostedConversionRate><AdjustmentDescription>LATE FEE</AdjustmentDescription><PostingDate>2019-01-21</PostingDate></FinancialAdjustmentRecord_5900>') +
            mc(OTHER, mc_txn('D', '100', '5812', 'BLUE CAFE', 'T4')) + '</CorporateEntity></IssuerEntity></CDFTransmissionFile>')

text('invoices.csv', [
    'Service Number,Date,Time,Number Called,Usage Type Category,Charge',
    PHONE + ',01/15/2019,1:05 PM,4255550199,Long Distance,3.75',
    PHONE + ',01/16/2019,9:30 AM,4255550142,Roaming,',
    OTHER + ',01/16/2019,9:31 AM,4255550142,Long Distance,1.00'])

# Statement workbooks: a title row (read as the column names), six rows that the readers drop
# (statement details and the real header), then the transactions.
amex_head = ['Date', 'Receipt', 'Description', 'Card Member', 'Account #', 'Amount', 'Extended Details',
             'Appears On Your Statement As', 'Address', 'City/State', 'Zip Code', 'Country', 'Reference', 'Category']
def statement(rows):
    return [['Transaction Details'], ['Prepared for'], ['MARY JONES'], ['Account Number'], [AMEX_OPEN], [''], amex_head] + rows
xlsx('amex_open_2019.xlsx', [('Transaction Details', statement([
    ['01/15/2019', '', 'BLUE CAFE SEATTLE', 'MARY JONES', AMEX_OPEN, 42.5, 'Coffee meeting', 'BLUE CAFE',
     '1 PIKE ST', 'SEATTLE\nWA', '98101', 'UNITED STATES', "'320190150012345'", 'Restaurants'],
    ['01/16/2019', '', 'ONLINE PAYMENT - THANK YOU', 'MARY JONES', AMEX_OPEN, -100, '', '', '', '', '', '', '', ''],
    ['01/17/2019', '', 'BLUE CAFE SEATTLE', 'OTHER', OTHER, 8, '', 'BLUE CAFE', '', 'SEATTLE\nWA', '', '', '', 'Restaurants']]))])
xlsx('amex_open_old.xlsx', [('Transaction Details', statement([
    ['01/15/2019 10:22:00', '', 'BLUE CAFE SEATTLE', 'MARY JONES', AMEX_OPEN, 42.5, '', 'Coffee meeting', 'BLUE CAFE', '',
     '1 PIKE ST\nSEATTLE\nWA', '', "'320190150012345'", 'Restaurants'],
    ['01/16/2019 00:00:00', '', 'ONLINE PAYMENT - THANK YOU', 'MARY JONES', AMEX_OPEN, -100, '', '', '', '', '', '', '', '']]))])

# Invoice sheet: an invoice line with its date, number and buyer, then a line with the amount.
def pel(date, number, item, buyer, amount):
    return ['', date, number, item, '', buyer, '', '', '', '', '', '', '', '', '', amount]
xlsx('pelvevex.xlsx', [('Invoice', [
    ['Store', 'Date', 'Invoice', 'Item', 'Job', 'Buyer', '', '', '', '', '', '', '', '', '', 'Total'],
    pel('01/15/2019', 'INV-1001', 'Lumber', 'John Smith', ''), pel('', '', '', '', '$125.50'),
    pel('01/16/2019', 'INV-1002', 'Lumber', 'Mary  Jones', ''), pel('', '', '', '', '$80.25.'),
    pel('01/17/2019', 'INV-1003', 'Paint', 'Nobody Known', ''), pel('', '', '', '', '$10.00')])])
# An amount line that follows a line carrying its own total, and a second item of the same invoice.
xlsx('pelvevex_more.xlsx', [('Invoice', [
    ['Store', 'Date', 'Invoice', 'Item', 'Job', 'Buyer', '', '', '', '', '', '', '', '', '', 'Total'],
    pel('01/18/2019', 'INV-1004', 'Lumber', 'John Smith', ''),
    pel('01/18/2019', 'INV-1005', 'Paint', 'Nobody Known', '$3.00'), pel('', '', '', '', '$60.00'),
    pel('01/18/2019', 'INV-1004', 'Paint', 'John Smith', ''), pel('', '', '', '', '$20.00')])])

# Receipt export: a header row and eight rows of store details before the purchases.
xlsx('home_depot.xlsx', [('Receipts', [['Home Depot receipts']] + [['Store detail %d' % i] for i in range(8)] + [
    ['', '01/15/2019', 'STORE 4701  SEATTLE  WA', '$42.50', '123456789', '01'],
    ['', 43480, 'STORE 4702  TACOMA  WA', '118.00', '123456790', '02'],
    ['', '01/17/2019', 'STORE 4703', 'N/A', 'TOTAL', '']])])

# The same receipt number at two stores, and an amount that two employees hold a receipt of.
xlsx('home_depot_more.xlsx', [('Receipts', [['Home Depot receipts']] + [['Store detail %d' % i] for i in range(8)] + [
    ['', '01/15/2019', 'STORE 4701  SEATTLE  WA', '$42.50', '123456789', '01'],
    ['', '01/22/2019', 'STORE 4702  TACOMA  WA', '$42.50', '123456789', '01'],
    ['', '01/23/2019', 'STORE 4701  SEATTLE  WA', '$77.77', '123456791', '01']])])
