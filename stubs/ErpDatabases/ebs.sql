-- Stand-in for the Oracle database of E-Business Suite, on PostgreSQL (see setup.sh): the payables
-- open-interface tables and sequences that the program writes to, with only the columns it uses,
-- and Oracle's one-row DUAL. The program looks nothing up in EBS, so there are no seed rows.

CREATE VIEW dual AS SELECT 'X'::varchar(1) AS dummy;
CREATE SEQUENCE ap_invoices_interface_s;
CREATE SEQUENCE ap_invoice_lines_interface_s;

CREATE TABLE AP_INVOICES_INTERFACE (invoice_id numeric PRIMARY KEY, invoice_num varchar(50) NOT NULL, invoice_type_lookup_code varchar(25),
  vendor_id numeric, vendor_site_id numeric, invoice_amount numeric, invoice_currency_code varchar(15), invoice_date date,
  description varchar(240), pay_group_lookup_code varchar(25), source varchar(80), org_id numeric);
CREATE TABLE AP_INVOICE_LINES_INTERFACE (invoice_id numeric NOT NULL REFERENCES AP_INVOICES_INTERFACE, invoice_line_id numeric PRIMARY KEY,
  line_number numeric, line_type_lookup_code varchar(25), amount numeric, accounting_date date, dist_code_combination_id numeric);
