-- Stand-in for the SQL Server database of a Dynamics GP company, on PostgreSQL (see setup.sh).
-- It holds only the tables and columns that the program's SQL names (customers, vendors, accounts,
-- project accounting), the inter-company distribution procedure that the program calls, written as
-- a function from what it passes and reads back, and a few seed rows.

CREATE TABLE RM00101 (CUSTNMBR char(15) PRIMARY KEY, CUSTNAME char(65) NOT NULL DEFAULT '', MODIFDT timestamp NOT NULL DEFAULT now());
CREATE TABLE PM00200 (VENDORID char(15) PRIMARY KEY, VENDNAME char(65) NOT NULL DEFAULT '', VENDSTTS smallint NOT NULL DEFAULT 1);
CREATE TABLE GL00100 (ACTINDX int PRIMARY KEY, ACTDESCR char(51) NOT NULL DEFAULT '', PSTNGTYP smallint NOT NULL DEFAULT 1, ACTIVE smallint NOT NULL DEFAULT 1);
CREATE TABLE GL00105 (ACTINDX int PRIMARY KEY REFERENCES GL00100, ACTNUMST char(129) NOT NULL UNIQUE);
CREATE TABLE PA01001 (PACOSTCATID char(15) PRIMARY KEY, PACOSTCATNME char(31) NOT NULL DEFAULT '');
CREATE TABLE PA01201 (PAPROJNUMBER char(15) PRIMARY KEY, PAprojname char(31) NOT NULL DEFAULT '', CUSTNMBR char(15) NOT NULL DEFAULT '',
  PAProjectType smallint NOT NULL DEFAULT 1, PASTAT smallint NOT NULL DEFAULT 1, PAFBeginDate timestamp, PAFEndDate timestamp,
  PABTotalCost numeric(19,5) NOT NULL DEFAULT 0, PAprojmngrid char(15) NOT NULL DEFAULT '');
CREATE TABLE PA01301 (PAPROJNUMBER char(15) NOT NULL REFERENCES PA01201, PACOSTCATID char(15) NOT NULL REFERENCES PA01001,
  PATU smallint NOT NULL, PAFBeginDate timestamp, PAFEndDate timestamp, PAbllngtype smallint NOT NULL DEFAULT 1,
  PABTotalCost numeric(19,5) NOT NULL DEFAULT 0, PRIMARY KEY (PAPROJNUMBER, PACOSTCATID));
CREATE TABLE PA01408 (PAPROJNUMBER char(15) NOT NULL REFERENCES PA01201, EMPLOYID char(15) NOT NULL, PRIMARY KEY (PAPROJNUMBER, EMPLOYID));
-- The inter-company distributions of a payables voucher, as itwsPMSaveAITDistribution keeps them.
CREATE TABLE AIT_PM_Distribution (VCHRNMBR char(20) NOT NULL, SEQNUMBR serial, DestCompanyID char(5) NOT NULL, DEBITAMT numeric(19,5),
  CRDTAMNT numeric(19,5), DestAccountNumber char(80) NOT NULL, DISTREF char(30), PRIMARY KEY (VCHRNMBR, SEQNUMBR));

-- The documents that eConnect (stubs/eConnect) was sent, each kept as the program serialized it.
CREATE TABLE eConnect_Document (DOCID serial PRIMARY KEY, DOCTYPE varchar(40) NOT NULL, DOCNUMBR varchar(30), ENTITYID char(15),
  DOCXML xml NOT NULL, CREATDDT timestamp NOT NULL DEFAULT now());

CREATE FUNCTION itwsPMSaveAITDistribution(I_vVoucher bpchar, I_vDebitAmt float8, I_vCreditAmt float8, I_vDestAccountNumber bpchar,
  I_vReference bpchar, I_vDestCompanyID bpchar DEFAULT NULL, INOUT O_iErrorState int DEFAULT NULL, INOUT oErrString varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce(trim(I_vVoucher), '') = '' OR coalesce(trim(I_vDestCompanyID), '') = '' OR coalesce(trim(I_vDestAccountNumber), '') = '' THEN
    O_iErrorState := 1;
    oErrString := 'Voucher, destination company and destination account are required.';
  ELSE
    INSERT INTO AIT_PM_Distribution (VCHRNMBR, DestCompanyID, DEBITAMT, CRDTAMNT, DestAccountNumber, DISTREF)
    VALUES (I_vVoucher, I_vDestCompanyID, I_vDebitAmt, I_vCreditAmt, I_vDestAccountNumber, I_vReference);
    O_iErrorState := 0;
    oErrString := '';
  END IF;
END $$;

-- Seed rows.
INSERT INTO RM00101 VALUES ('CUST001', 'Northwind Traders', '2024-02-01'), ('CUST002', 'Contoso Ltd', '2024-03-01');
INSERT INTO PM00200 VALUES ('V1001', 'Ava Carter', 1), ('V1002', 'Ben Ortiz', 1), ('CORPCARD', 'Corporate card', 1), ('V1099', 'Inactive vendor', 2);
INSERT INTO GL00100 VALUES (1, 'Accounts payable', 0, 1), (2, 'Travel', 1, 1), (3, 'Meals', 1, 1), (4, 'Closed account', 1, 0);
INSERT INTO GL00105 VALUES (1, '000-2010-00'), (2, '000-6010-00'), (3, '000-6020-00'), (4, '000-6090-00');
INSERT INTO PA01001 VALUES ('TRAVEL', 'Travel'), ('MEALS', 'Meals'), ('LABOR', 'Labor');
INSERT INTO PA01201 VALUES ('PRJ001', 'Office move', 'CUST001', 1, 1, '2024-01-01', '2030-12-31', 350, 'MGR01'),
  ('PRJ002', 'Closed study', 'CUST002', 2, 2, '2023-01-01', '2023-12-31', 0, 'MGR02');
INSERT INTO PA01301 VALUES ('PRJ001', 'TRAVEL', 2, '2024-01-01', '2030-12-31', 1, 100), ('PRJ001', 'MEALS', 2, '2024-01-01', '2030-12-31', 2, 250),
  ('PRJ001', 'LABOR', 1, '2024-01-01', '2030-12-31', 1, 0);
INSERT INTO PA01408 VALUES ('PRJ001', 'E001'), ('PRJ001', 'E002');
