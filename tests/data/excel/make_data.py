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
