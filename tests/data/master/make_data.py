#!/usr/bin/env python3
"""Writes the workbooks that tests/MasterDataTests.cs reads, one per master data import window, each
with a row the stand-in or the code refuses (empty required cell, unknown e-mail/code). Plain xlsx
(zipfile + sheet XML, inline strings). Run from this folder: python3 make_data.py"""
import zipfile
from xml.sax.saxutils import escape

NS = 'http://schemas.openxmlformats.org/spreadsheetml/2006/main'


def col(i):
    s = ''
    i += 1
    while i:
        i, r = divmod(i - 1, 26)
        s = chr(65 + r) + s
    return s


def xlsx(name, rows):
    cells = lambda r, row: ''.join(
        ('<c r="%s%d"><v>%s</v></c>' % (col(c), r, v)) if isinstance(v, (int, float)) else
        ('<c r="%s%d" t="inlineStr"><is><t xml:space="preserve">%s</t></is></c>' % (col(c), r, escape(v)))
        for c, v in enumerate(row) if v not in (None, ''))
    sheet = '<?xml version="1.0" encoding="UTF-8"?><worksheet xmlns="%s"><sheetData>%s</sheetData></worksheet>' % (
        NS, ''.join('<row r="%d">%s</row>' % (r, cells(r, row)) for r, row in enumerate(rows, 1)))
    with zipfile.ZipFile(name, 'w', zipfile.ZIP_DEFLATED) as z:
        z.writestr('[Content_Types].xml', '<?xml version="1.0" encoding="UTF-8"?><Types xmlns="http://schemas.openxmlformats.org/package/2006/content-types"><Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/><Default Extension="xml" ContentType="application/xml"/><Override PartName="/xl/workbook.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml"/><Override PartName="/xl/worksheets/sheet1.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"/></Types>')
        z.writestr('_rels/.rels', '<?xml version="1.0" encoding="UTF-8"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships"><Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument" Target="xl/workbook.xml"/></Relationships>')
        z.writestr('xl/workbook.xml', '<?xml version="1.0" encoding="UTF-8"?><workbook xmlns="%s" xmlns:r="http://schemas.openxmlformats.org/officeDocument/2006/relationships"><sheets><sheet name="Sheet1" sheetId="1" r:id="rId1"/></sheets></workbook>' % NS)
        z.writestr('xl/_rels/workbook.xml.rels', '<?xml version="1.0" encoding="UTF-8"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships"><Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet" Target="worksheets/sheet1.xml"/></Relationships>')
        z.writestr('xl/worksheets/sheet1.xml', sheet)


# Employees (64 columns, as ImportExcel.ReadEmployeeExcel reads them): two new ones managed by a
# seed manager, one without an e-mail, one whose manager does not exist; the download writes into
# the last column.
head = ['ACTION', 'EmpCode', 'VendorNumber', 'EmpFirstName', 'EmpLastName', 'Email'] + ['C%d' % i for i in range(6, 64)] + ['Failed Reason']


def emp(code, first, email, manager):
    row = ['Add', code, 'V' + code, first, 'Tester', email] + [''] * 58
    row[34:38] = ['Approve', manager, '500', 'Yes']
    return row


xlsx('employees.xlsx', [head, emp('E2001', 'Nora', 'nora@valdebex.local', 'mary.jones@valdebex.local'),
                        emp('E2002', 'Omar', 'omar@valdebex.local', 'mary.jones@valdebex.local'),
                        emp('E2003', 'Pia', '', 'mary.jones@valdebex.local'),
                        emp('E2004', 'Quin', 'quin@valdebex.local', 'no.such.manager@valdebex.local')])
xlsx('expense_types.xlsx', [['ExpenseType', 'ERPId', 'PolicyFlag', 'Amount', 'IsMileage', 'AlternateAmountLabel', 'AlternateRateLabel'],
                            ['Parking', 'PARK', 'Yes', 40, 'No', '', ''], ['Tolls', 'TOLL', 'No', '', 'No', '', ''],
                            ['', 'NONAME', 'No', '', 'No', '', '']])
xlsx('currency_rates.xlsx', [['FromCurrency', 'Rate', 'Multiplier', 'ToCurrency', 'FromDate', 'ToDate'],
                             ['GBP', 1.27, 1, 'USD', '03/01/2024', '03/31/2024'], ['CAD', 0.74, 1, 'USD', '03/01/2024', '03/31/2024'],
                             ['', 1.5, 1, 'USD', '03/01/2024', '03/31/2024']])
xlsx('customers.xlsx', [['CustomerName', 'CustomerERPId', 'IsEnabled'], ['Fabrikam', 'C200', 'YES'], ['Litware', 'C300', 'NO'],
                        ['', 'C400', 'YES']])
xlsx('projects.xlsx', [['CustomerERPId', 'ProjectName', 'ProjectERPId', 'StartDate', 'EndDate', 'IsClosed'],
                       ['C100', 'Data Migration', 'P200', '01/01/2024', '12/31/2024', 'Open'],
                       ['C100', 'Support', 'P300', '02/01/2024', '12/31/2024', 'Open'],
                       ['C999', 'Unknown client', 'P400', '02/01/2024', '12/31/2024', 'Open']])
xlsx('project_tasks.xlsx', [['ProjectERPId', 'ProjectTask', 'ProjectTaskERPId', 'TaskType', 'BillingCode', 'StartDate', 'EndDate',
                             'EstimatedHrs', 'Rate', 'Cost'],
                            ['P100', 'Build', 'T20', '', '', '01/01/2024', '06/30/2024', 10, 50, 500],
                            ['P100', 'Test', 'T30', '', '', '01/01/2024', '06/30/2024', 5, 50, 250],
                            ['P999', 'Orphan', 'T40', '', '', '01/01/2024', '06/30/2024', 1, 1, 1]])
xlsx('project_users.xlsx', [['ProjectERPId', 'UserCode', 'IsEnabled'], ['P100', 'E1001', 'YES'], ['P100', 'E1002', 'YES'],
                            ['P100', 'E9999', 'YES']])
xlsx('project_managers.xlsx', [['ProjectERPId', 'ManagerCode', 'IsEnabled', 'IsDefaultManager', 'IsReportOnly'],
                               ['P100', 'E1002', 'YES', 'YES', 'NO'], ['P100', 'ADM01', 'YES', 'NO', 'YES'],
                               ['P100', 'E9999', 'YES', 'NO', 'NO']])
xlsx('cash_advances.xlsx', [['Amount', 'Currency', 'Rate', 'Converted', 'Card', 'Date', 'TransactionNo', 'Description', 'UserCode', 'PayMethod'],
                            [200, 'USD', 1, 200, '', '03/01/2024', 'CA-1', 'Trip advance', 'E1001', 'CASH'],
                            [150, 'USD', 1, 150, '', '03/02/2024', 'CA-2', 'Trip advance', 'E1002', 'CASH'],
                            [99, 'USD', 1, 99, '', '03/03/2024', 'CA-3', 'Nobody', 'E9999', 'CASH']])
mapping_head = ['Role', 'ProjectERPId', 'ProjectDescription', 'Misc1', 'Misc2', 'ExpenseTypeERPId', 'ExpenseTypeDescription',
                'PolicyEnabled', 'PolicyLimit', 'ReceiptPolicy', 'ReceiptAmount', 'BudgetEnabled', 'BudgetAmount', 'BudgetType',
                'IsMileage', 'AlternateAmountLabel', 'AlternateRateLabel']
xlsx('project_role_mappings.xlsx', [mapping_head,
                                    ['Consultant', 'P100', 'Website Redesign', '', '', 'AIR', 'Airfare', 'YES', 800, 'YES', 25, 'NO', '', '', 'NO', '', ''],
                                    ['Consultant', 'P100', 'Website Redesign', '', '', 'MEALS', 'Meals', 'NO', '', 'NO', '', 'NO', '', '', 'NO', '', ''],
                                    ['Consultant', 'P100', 'Website Redesign', '', '', 'NOPE', 'Unknown', 'NO', '', 'NO', '', 'NO', '', '', 'NO', '', '']])
budget_head = ['ACTION', 'USER_EMAIL-DO NOT CHANGE', 'EXP_Type', 'ExpenseTypeERPId', 'PolicyEnabled', 'PolicyLimit', 'ReceiptPolicy',
               'ReceiptAmount', 'IsMileage', 'AlternateAmountLabel', 'AlternateRateLabel', 'BudgetAmount', 'BudgetConvertedAmount',
               'BudgetCurrencyRate', 'BudgetCurrencyCode', 'BudgetType', 'BudgetEnabled', 'ExpenseTypeCategory', 'BudgetPeriodStartDate',
               'BudgetPeriodEndDate', 'CopyConfigurationFromRole', 'Failed Reason']


def budget(email, exp_type, erp):
    return ['Add Budget', email, exp_type, erp, 'YES', 500, 'NO', '', 'NO', '', '', 1000, 1000, 1, 'USD', 'Yearly', 'YES', 'Travel',
            '01/01/2024', '12/31/2024', '', '']


xlsx('role_user_expense_type_mappings.xlsx', [budget_head, budget('john.smith@valdebex.local', 'Airfare', 'AIR'),
                                              budget('mary.jones@valdebex.local', 'Lodging', 'HOTEL'),
                                              budget('not-an-email', 'Meals', 'MEALS')])
