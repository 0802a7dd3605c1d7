-- Stand-in for the SQL Server database of a Dynamics SL company, on PostgreSQL (see setup.sh).
-- It holds only the tables and columns that the program's SQL and procedure calls use, the
-- SP_Gorilla_* procedures written as functions from what the program passes and reads back
-- (SQL Server OUTPUT parameters are INOUT here), and a few seed rows.

-- SQL Server converts a char column to int when it is compared with an int
-- (UPDATE BATCH ... where BatNbr=CAST(@BatNbr AS int)).
CREATE FUNCTION tsql_char_eq_int(bpchar, int) RETURNS boolean LANGUAGE sql IMMUTABLE
AS $$ SELECT CAST(trim($1) AS int) = $2 $$;
CREATE OPERATOR = (LEFTARG = bpchar, RIGHTARG = int, FUNCTION = tsql_char_eq_int);

CREATE SEQUENCE batnbr_seq;
CREATE SEQUENCE refnbr_seq;
CREATE SEQUENCE docnbr_seq;

CREATE TABLE Vendor (VendId char(15) PRIMARY KEY, Name char(60) NOT NULL DEFAULT '', Status char(1) NOT NULL DEFAULT 'A');
CREATE TABLE Account (Acct char(10) PRIMARY KEY, Descr char(30) NOT NULL DEFAULT '', Active smallint NOT NULL DEFAULT 1);
CREATE TABLE SubAcct (Sub char(24) PRIMARY KEY, Descr char(30) NOT NULL DEFAULT '', Active smallint NOT NULL DEFAULT 1);
CREATE TABLE Batch (BatNbr char(10) PRIMARY KEY, Module char(2) NOT NULL, CpnyID char(10), CuryId char(4), LedgerID char(10),
  PerPost char(6), Status char(1) NOT NULL DEFAULT 'H', CtrlTot float8 DEFAULT 0, CrTot float8 DEFAULT 0, DrTot float8 DEFAULT 0,
  CuryCtrlTot float8 DEFAULT 0, CuryCrTot float8 DEFAULT 0, CuryDrTot float8 DEFAULT 0, CuryDepositAmt float8 DEFAULT 0,
  GLPostOpt char(1), NbrCycle char(1), Crtd_DateTime timestamp NOT NULL DEFAULT now());
CREATE TABLE APDoc (RefNbr char(10) PRIMARY KEY, DocType char(2) NOT NULL, BatNbr char(10) NOT NULL REFERENCES Batch,
  CpnyID char(10), CuryId char(4), VendId char(15) NOT NULL, InvcNbr char(15) NOT NULL, InvcDate timestamp, DocDate timestamp,
  DiscDate timestamp, PayDate timestamp, CuryDocBal float8, CuryOrigDocAmt float8, OrigDocAmt float8, Terms char(2), Cycle char(1),
  PerPost char(6), BWAmt float8 DEFAULT 0, CuryBWAmt float8 DEFAULT 0, NoteText text);
CREATE TABLE APTran (BatNbr char(10) NOT NULL, RefNbr char(10) NOT NULL REFERENCES APDoc, LineId int NOT NULL, LineNbr int,
  Acct char(10), Sub char(24), CpnyID char(10), CuryId char(4), CuryTranAmt float8, TranAmt float8, ExtRefNbr char(20),
  ProjectID char(16), TaskID char(32), TranDate timestamp, TranDesc char(30), VendId char(15), PC_Flag char(1), PC_Status char(1),
  PerPost char(6), User1 char(30), User5 char(10), User6 char(10), PRIMARY KEY (RefNbr, LineId));
CREATE TABLE GLTran (BatNbr char(10) NOT NULL REFERENCES Batch, LineId int NOT NULL, LineNbr int, Acct char(10), Sub char(24),
  CpnyID char(10), CuryId char(4), CuryTranAmt float8, CuryCrAmt float8, CuryDrAmt float8, ExtRefNbr char(20), RefNbr char(10),
  LedgerID char(10), PerPost char(6), ProjectID char(16), TaskID char(32), TranDate timestamp, TranDesc char(30),
  PRIMARY KEY (BatNbr, LineNbr));
CREATE TABLE PJPROJ (project char(16) PRIMARY KEY, project_desc char(60) NOT NULL DEFAULT '', start_date timestamp, end_date timestamp,
  status_pa char(1) NOT NULL DEFAULT 'A', lupd_datetime timestamp NOT NULL DEFAULT now());
CREATE TABLE PJPENT (project char(16) NOT NULL REFERENCES PJPROJ, pjt_entity char(32) NOT NULL, pjt_entity_desc char(60) NOT NULL DEFAULT '',
  start_date timestamp, end_date timestamp, status_08 char(1) NOT NULL DEFAULT '', status_pa char(1) NOT NULL DEFAULT 'A',
  lupd_datetime timestamp NOT NULL DEFAULT now(), PRIMARY KEY (project, pjt_entity));
CREATE VIEW PJvTask AS SELECT project, pjt_entity, pjt_entity_desc, start_date, end_date, status_08, status_pa, lupd_datetime FROM PJPENT;
CREATE TABLE PJEMPLOY (employee char(10) PRIMARY KEY, emp_name char(40) NOT NULL DEFAULT '', emp_status char(1) NOT NULL DEFAULT 'A', CpnyId char(10));
CREATE TABLE PJLABHDR (docnbr char(10) PRIMARY KEY, employee char(10) NOT NULL, pe_date timestamp NOT NULL, CpnyId_home char(10),
  le_status char(1) NOT NULL DEFAULT 'I', total_hrs numeric, user2 char(30), crtd_datetime timestamp NOT NULL DEFAULT now());
CREATE TABLE PJLABDET (docnbr char(10) NOT NULL REFERENCES PJLABHDR, linenbr int NOT NULL, employee char(10), CpnyId_chrg char(10),
  project char(16), pjt_entity char(32), task_date timestamp, ld_desc char(30), day1_hr numeric, day2_hr numeric, day3_hr numeric,
  day4_hr numeric, day5_hr numeric, day6_hr numeric, day7_hr numeric, total_hrs numeric, billable char(1), ld_note varchar(254),
  pe_date timestamp, PRIMARY KEY (docnbr, linenbr));

-- Checks of the validation procedures; returns '' when every value is known and active, else each
-- problem as "Invalid ...", the word the validation log lists a record by.
CREATE FUNCTION sl_check_inputs(p_ref varchar, p_vend bpchar, p_acct bpchar, p_proj bpchar, p_task bpchar, p_sub bpchar)
RETURNS varchar LANGUAGE plpgsql AS $$
DECLARE msg varchar := '';
BEGIN
  IF p_vend IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Vendor v WHERE v.VendId = p_vend AND v.Status = 'A') THEN
    msg := msg || 'Invalid vendor ' || trim(p_vend) || ': does not exist or is not active. ';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM Account a WHERE a.Acct = p_acct AND a.Active = 1) THEN
    msg := msg || 'Invalid account ' || coalesce(trim(p_acct), '') || ': does not exist or is not active. ';
  END IF;
  IF trim(p_proj) <> '' AND NOT EXISTS (SELECT 1 FROM PJPROJ p WHERE p.project = p_proj AND p.status_pa = 'A') THEN
    msg := msg || 'Invalid project ' || trim(p_proj) || ': does not exist or is not active. ';
  END IF;
  IF trim(p_task) <> '' AND NOT EXISTS (SELECT 1 FROM PJPENT t WHERE t.project = p_proj AND t.pjt_entity = p_task AND t.status_pa = 'A') THEN
    msg := msg || 'Invalid task ' || trim(p_task) || ': does not exist or is not active on project ' || coalesce(trim(p_proj), '') || '. ';
  END IF;
  IF trim(p_sub) <> '' AND NOT EXISTS (SELECT 1 FROM SubAcct s WHERE s.Sub = p_sub AND s.Active = 1) THEN
    msg := msg || 'Invalid subaccount ' || trim(p_sub) || ': does not exist or is not active. ';
  END IF;
  RETURN CASE WHEN msg = '' THEN '' ELSE coalesce(p_ref, '') || ' - ' || trim(msg) END;
END $$;

CREATE FUNCTION SP_Gorilla_Validate_DynamicSLInputs(VendId bpchar, cacct bpchar, ProjectID bpchar, TaskID bpchar, ExpenseConfNo varchar,
  SubAccount bpchar, INOUT ErrorMessage varchar DEFAULT NULL) LANGUAGE plpgsql AS $$
BEGIN
  ErrorMessage := sl_check_inputs(ExpenseConfNo, VendId, cacct, ProjectID, TaskID, SubAccount);
END $$;

CREATE FUNCTION SP_Gorilla_Validate_DynamicSLInputs_GL(cacct bpchar, ProjectID bpchar, TaskID bpchar, ExpenseConfNo varchar,
  SubAccount bpchar, INOUT ErrorMessage varchar DEFAULT NULL) LANGUAGE plpgsql AS $$
BEGIN
  ErrorMessage := sl_check_inputs(ExpenseConfNo, NULL, cacct, ProjectID, TaskID, SubAccount);
END $$;

-- A new batch numbered from batnbr_seq; Module AP by default, GL for journal entries.
CREATE FUNCTION SP_Gorilla_CreateVoucherAndAdjustmentEntryBatch(Cctrltot numeric, CuryDrTot numeric, CpnyID bpchar, CuryId bpchar,
  LedgerID bpchar, CrTot numeric, CuryCrTot numeric, CuryCtrlTot numeric, CuryDepositAmt numeric, GLPostOpt bpchar, NbrCycle bpchar,
  INOUT ErrorMessage varchar DEFAULT NULL, INOUT O_BatchNumber varchar DEFAULT NULL, PerPost varchar DEFAULT NULL, Module bpchar DEFAULT 'AP')
LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce(trim(CpnyID), '') = '' OR coalesce(trim(LedgerID), '') = '' THEN
    ErrorMessage := 'Company ID and Ledger ID are required to create a batch.';
    RETURN;
  END IF;
  O_BatchNumber := lpad(nextval('batnbr_seq')::text, 6, '0');
  INSERT INTO Batch (BatNbr, Module, CpnyID, CuryId, LedgerID, PerPost, CtrlTot, CrTot, DrTot, CuryCtrlTot, CuryCrTot, CuryDrTot,
    CuryDepositAmt, GLPostOpt, NbrCycle)
  VALUES (O_BatchNumber, Module, CpnyID, CuryId, LedgerID, coalesce(PerPost, to_char(now(), 'YYYYMM')), Cctrltot, CrTot, CuryDrTot,
    CuryCtrlTot, CuryCrTot, CuryDrTot, CuryDepositAmt, GLPostOpt, NbrCycle);
  ErrorMessage := '';
END $$;

CREATE FUNCTION SP_Gorilla_SL2015_CreateVoucherAndAdjustmentEntryBatch(cctrltot numeric, CuryDrTot numeric, CpnyID bpchar, CuryId bpchar,
  LedgerID bpchar, CrTot numeric, CuryCrTot numeric, CuryCtrlTot numeric, CuryDepositAmt numeric, GLPostOpt bpchar, NbrCycle bpchar,
  INOUT ErrorMessage varchar DEFAULT NULL, INOUT O_BatchNumber varchar DEFAULT NULL) LANGUAGE sql AS $$
  SELECT b.ErrorMessage, b.O_BatchNumber FROM SP_Gorilla_CreateVoucherAndAdjustmentEntryBatch(cctrltot, CuryDrTot, CpnyID, CuryId,
    LedgerID, CrTot, CuryCrTot, CuryCtrlTot, CuryDepositAmt, GLPostOpt, NbrCycle) b
$$;

CREATE FUNCTION SP_Gorilla_CreateGLEntryBatch(cperpost int, cctrltot numeric, CuryCrTot numeric, CuryDrTot numeric, CpnyID bpchar,
  CuryId bpchar, LedgerID bpchar, INOUT ErrorMessage varchar DEFAULT NULL, INOUT O_BatchNumber varchar DEFAULT NULL) LANGUAGE sql AS $$
  SELECT b.ErrorMessage, b.O_BatchNumber FROM SP_Gorilla_CreateVoucherAndAdjustmentEntryBatch(cctrltot, CuryDrTot, CpnyID, CuryId,
    LedgerID, CuryCrTot, CuryCrTot, cctrltot, 0, NULL, NULL, PerPost => cperpost::varchar, Module => 'GL') b
$$;

-- A voucher (VO) or adjustment (AD/AC) in an existing AP batch, numbered from refnbr_seq.
CREATE FUNCTION SP_Gorilla_CreateVoucherAndAdjustmentEntryDoc(CpnyID bpchar, CuryId bpchar, DocType bpchar, CuryDocBal float8,
  CuryOrigDocAmt float8, DiscDate timestamp, DocDate timestamp, InvcDate timestamp, InvcNbr bpchar, OrigDocAmt float8, PayDate timestamp,
  VendId bpchar, BatchNumber bpchar, Cycle bpchar DEFAULT NULL, INOUT ErrorMessage varchar DEFAULT NULL, INOUT O_RefNumber varchar DEFAULT NULL,
  BWAmt numeric DEFAULT 0, CuryBWAmt numeric DEFAULT 0, sNoteText text DEFAULT NULL, Terms bpchar DEFAULT NULL) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE b Batch%ROWTYPE;
BEGIN
  SELECT * INTO b FROM Batch x WHERE x.BatNbr = BatchNumber AND x.Module = 'AP';
  IF NOT FOUND THEN
    ErrorMessage := 'AP batch ' || coalesce(trim(BatchNumber), '') || ' does not exist.';
  ELSIF NOT EXISTS (SELECT 1 FROM Vendor v WHERE v.VendId = VendId AND v.Status = 'A') THEN
    ErrorMessage := 'Vendor ' || coalesce(trim(VendId), '') || ' does not exist or is not active.';
  ELSE
    O_RefNumber := lpad(nextval('refnbr_seq')::text, 6, '0');
    INSERT INTO APDoc (RefNbr, DocType, BatNbr, CpnyID, CuryId, VendId, InvcNbr, InvcDate, DocDate, DiscDate, PayDate, CuryDocBal,
      CuryOrigDocAmt, OrigDocAmt, Terms, Cycle, PerPost, BWAmt, CuryBWAmt, NoteText)
    VALUES (O_RefNumber, DocType, b.BatNbr, CpnyID, CuryId, VendId, InvcNbr, InvcDate, DocDate, DiscDate, PayDate, CuryDocBal,
      CuryOrigDocAmt, OrigDocAmt, Terms, Cycle, b.PerPost, BWAmt, CuryBWAmt, sNoteText);
    ErrorMessage := '';
  END IF;
END $$;

CREATE FUNCTION SP_Gorilla_SL2015_CreateVoucherAndAdjustmentEntryDoc(CpnyID bpchar, CuryId bpchar, DocType bpchar, CuryDocBal float8,
  CuryOrigDocAmt float8, DiscDate timestamp, DocDate timestamp, InvcDate timestamp, InvcNbr bpchar, OrigDocAmt float8, PayDate timestamp,
  VendId bpchar, BatchNumber bpchar, Cycle bpchar, BWAmt numeric, CuryBWAmt numeric, INOUT ErrorMessage varchar DEFAULT NULL,
  INOUT O_RefNumber varchar DEFAULT NULL, sNoteText text DEFAULT NULL) LANGUAGE sql AS $$
  SELECT d.ErrorMessage, d.O_RefNumber FROM SP_Gorilla_CreateVoucherAndAdjustmentEntryDoc(CpnyID, CuryId, DocType, CuryDocBal,
    CuryOrigDocAmt, DiscDate, DocDate, InvcDate, InvcNbr, OrigDocAmt, PayDate, VendId, BatchNumber, Cycle,
    BWAmt => BWAmt, CuryBWAmt => CuryBWAmt, sNoteText => sNoteText) d
$$;

-- A new AP batch holding one new document; the batch number is returned.
CREATE FUNCTION SP_Gorilla_CreateVoucherAndAdjustmentEntryBatchAndDoc(cperpost int, cctrltot numeric, CuryDrTot numeric, CpnyID bpchar,
  CuryId bpchar, LedgerID bpchar, DocType bpchar, CuryDocBal float8, CuryOrigDocAmt float8, DiscDate timestamp, DocDate timestamp,
  InvcDate timestamp, InvcNbr bpchar, OrigDocAmt float8, PayDate timestamp, Terms bpchar, VendId bpchar,
  INOUT ErrorMessage varchar DEFAULT NULL, INOUT O_BatchNumber varchar DEFAULT NULL) LANGUAGE plpgsql AS $$
BEGIN
  SELECT b.ErrorMessage, b.O_BatchNumber INTO ErrorMessage, O_BatchNumber FROM SP_Gorilla_CreateVoucherAndAdjustmentEntryBatch(cctrltot,
    CuryDrTot, CpnyID, CuryId, LedgerID, cctrltot, CuryDrTot, cctrltot, 0, NULL, NULL, PerPost => cperpost::varchar) b;
  IF ErrorMessage = '' THEN
    SELECT d.ErrorMessage INTO ErrorMessage FROM SP_Gorilla_CreateVoucherAndAdjustmentEntryDoc(CpnyID, CuryId, DocType, CuryDocBal,
      CuryOrigDocAmt, DiscDate, DocDate, InvcDate, InvcNbr, OrigDocAmt, PayDate, VendId, O_BatchNumber, Terms => Terms) d;
  END IF;
END $$;

-- A line of a document; without @RefNbr it goes to the (newest) document of the batch.
CREATE FUNCTION SP_Gorilla_CreateVoucherAndAdjustmentEntryTrans(cacct bpchar, BatNbr bpchar, CpnyID bpchar, CuryId bpchar,
  CuryTranAmt float8, ExtRefNbr bpchar, LineId int, LineNbr int, ProjectID bpchar, TaskID bpchar, TranAmt float8, TranDate timestamp,
  TranDesc bpchar, SubAccount bpchar, VendId bpchar, RefNbr bpchar DEFAULT NULL, PC_Flag bpchar DEFAULT 'N', PC_Status bpchar DEFAULT '0',
  PerPost bpchar DEFAULT NULL, User1 bpchar DEFAULT NULL, User5 bpchar DEFAULT NULL, User6 bpchar DEFAULT NULL,
  INOUT ErrorMessage varchar DEFAULT NULL) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE d APDoc%ROWTYPE;
BEGIN
  SELECT * INTO d FROM APDoc x WHERE x.BatNbr = BatNbr AND (RefNbr IS NULL OR x.RefNbr = RefNbr) ORDER BY x.RefNbr DESC LIMIT 1;
  IF NOT FOUND THEN
    ErrorMessage := 'Document ' || coalesce(trim(RefNbr), '') || ' does not exist in batch ' || coalesce(trim(BatNbr), '') || '.';
  ELSIF NOT EXISTS (SELECT 1 FROM Account a WHERE a.Acct = cacct AND a.Active = 1) THEN
    ErrorMessage := 'Account ' || coalesce(trim(cacct), '') || ' does not exist or is not active.';
  ELSE
    INSERT INTO APTran (BatNbr, RefNbr, LineId, LineNbr, Acct, Sub, CpnyID, CuryId, CuryTranAmt, TranAmt, ExtRefNbr, ProjectID, TaskID,
      TranDate, TranDesc, VendId, PC_Flag, PC_Status, PerPost, User1, User5, User6)
    VALUES (d.BatNbr, d.RefNbr, LineId, LineNbr, cacct, SubAccount, CpnyID, CuryId, CuryTranAmt, TranAmt, ExtRefNbr, ProjectID, TaskID,
      TranDate, TranDesc, VendId, PC_Flag, PC_Status, coalesce(PerPost, d.PerPost), User1, User5, User6);
    ErrorMessage := '';
  END IF;
END $$;

CREATE FUNCTION SP_Gorilla_SL2015_CreateVoucherAndAdjustmentEntryTrans(cacct bpchar, BatNbr bpchar, CpnyID bpchar, CuryId bpchar,
  CuryTranAmt float8, ExtRefNbr bpchar, LineId int, LineNbr int, ProjectID bpchar, TaskID bpchar, TranAmt float8, TranDate timestamp,
  TranDesc bpchar, SubAccount bpchar, VendId bpchar, RefNbr bpchar, PC_Flag bpchar, PC_Status bpchar, User5 bpchar DEFAULT NULL,
  User1 bpchar DEFAULT NULL, User6 bpchar DEFAULT NULL, INOUT ErrorMessage varchar DEFAULT NULL) LANGUAGE sql AS $$
  SELECT t.ErrorMessage FROM SP_Gorilla_CreateVoucherAndAdjustmentEntryTrans(cacct, BatNbr, CpnyID, CuryId, CuryTranAmt, ExtRefNbr,
    LineId, LineNbr, ProjectID, TaskID, TranAmt, TranDate, TranDesc, SubAccount, VendId, RefNbr, PC_Flag, PC_Status,
    User1 => User1, User5 => User5, User6 => User6) t
$$;

CREATE FUNCTION SP_Gorilla_CreateGLEntryTran(cacct bpchar, BatNbr bpchar, CpnyID bpchar, CuryId bpchar, CuryTranAmt float8,
  ExtRefNbr bpchar, LineId int, LineNbr int, PerPost bpchar, ProjectID bpchar, TaskID bpchar, CuryCrAmt float8, CuryDrAmt float8,
  TranDate timestamp, TranDesc bpchar, SubAccount bpchar, LedgerID bpchar, RefNbr bpchar, INOUT ErrorMessage varchar DEFAULT NULL)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Batch b WHERE b.BatNbr = BatNbr AND b.Module = 'GL') THEN
    ErrorMessage := 'GL batch ' || coalesce(trim(BatNbr), '') || ' does not exist.';
  ELSIF NOT EXISTS (SELECT 1 FROM Account a WHERE a.Acct = cacct AND a.Active = 1) THEN
    ErrorMessage := 'Account ' || coalesce(trim(cacct), '') || ' does not exist or is not active.';
  ELSE
    INSERT INTO GLTran (BatNbr, LineId, LineNbr, Acct, Sub, CpnyID, CuryId, CuryTranAmt, CuryCrAmt, CuryDrAmt, ExtRefNbr, RefNbr,
      LedgerID, PerPost, ProjectID, TaskID, TranDate, TranDesc)
    VALUES (BatNbr, LineId, LineNbr, cacct, SubAccount, CpnyID, CuryId, CuryTranAmt, CuryCrAmt, CuryDrAmt, ExtRefNbr, RefNbr,
      LedgerID, PerPost, ProjectID, TaskID, TranDate, TranDesc);
    ErrorMessage := '';
  END IF;
END $$;

-- Removes the documents whose invoice number starts with the expense confirmation number, their
-- lines, their amounts from the batch totals, and batches left without documents.
CREATE FUNCTION SP_Gorilla_Delete_VoucherAndAdjustmentEntry(ExpenseConfNo varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE bats char(10)[];
BEGIN
  SELECT array_agg(DISTINCT d.BatNbr) INTO bats FROM APDoc d WHERE d.InvcNbr LIKE ExpenseConfNo || '%';
  UPDATE Batch b SET CtrlTot = b.CtrlTot - s.amt, CrTot = b.CrTot - s.amt, DrTot = b.DrTot - s.amt, CuryCtrlTot = b.CuryCtrlTot - s.amt,
    CuryCrTot = b.CuryCrTot - s.amt, CuryDrTot = b.CuryDrTot - s.amt
  FROM (SELECT d.BatNbr, sum(d.CuryOrigDocAmt) AS amt FROM APDoc d WHERE d.InvcNbr LIKE ExpenseConfNo || '%' GROUP BY d.BatNbr) s
  WHERE b.BatNbr = s.BatNbr;
  DELETE FROM APTran t USING APDoc d WHERE t.RefNbr = d.RefNbr AND d.InvcNbr LIKE ExpenseConfNo || '%';
  DELETE FROM APDoc d WHERE d.InvcNbr LIKE ExpenseConfNo || '%';
  DELETE FROM Batch b WHERE b.BatNbr = ANY (bats) AND NOT EXISTS (SELECT 1 FROM APDoc d WHERE d.BatNbr = b.BatNbr);
END $$;

-- Time cards (SL 2018): one header per employee and week, numbered from docnbr_seq.
CREATE FUNCTION SP_Gorilla_Validate_WeekEntryExist(WeekEndDate timestamp, employeeId varchar, INOUT ErrorMessage varchar DEFAULT NULL,
  INOUT IsWeekEntryExists numeric DEFAULT NULL) LANGUAGE plpgsql AS $$
BEGIN
  IsWeekEntryExists := CASE WHEN EXISTS (SELECT 1 FROM PJLABHDR h WHERE h.employee = employeeId AND h.pe_date::date = WeekEndDate::date)
    THEN 1 ELSE 0 END;
  ErrorMessage := CASE WHEN IsWeekEntryExists = 1 THEN 'A time card of employee ' || employeeId || ' for the week ending '
    || to_char(WeekEndDate, 'MM/DD/YYYY') || ' already exists.' ELSE '' END;
END $$;

CREATE FUNCTION SP_Validate_DynamicSL2018Inputs(CompanyId varchar, EmployeeId varchar DEFAULT NULL, ProjectID varchar DEFAULT NULL,
  TaskID varchar DEFAULT NULL, INOUT ErrorMessage varchar DEFAULT NULL, INOUT ErrorCount int DEFAULT NULL) LANGUAGE plpgsql AS $$
BEGIN
  ErrorMessage := ''; ErrorCount := 0;
  IF NOT EXISTS (SELECT 1 FROM PJEMPLOY e WHERE e.employee = EmployeeId AND e.emp_status = 'A') THEN
    ErrorMessage := ErrorMessage || 'Employee ' || coalesce(EmployeeId, '') || ' does not exist or is not active. '; ErrorCount := ErrorCount + 1;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM PJPROJ p WHERE p.project = ProjectID AND p.status_pa = 'A') THEN
    ErrorMessage := ErrorMessage || 'Project ' || coalesce(ProjectID, '') || ' does not exist or is not active. '; ErrorCount := ErrorCount + 1;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM PJPENT t WHERE t.project = ProjectID AND t.pjt_entity = TaskID AND t.status_pa = 'A') THEN
    ErrorMessage := ErrorMessage || 'Task ' || coalesce(TaskID, '') || ' does not exist or is not active on project ' || coalesce(ProjectID, '') || '. ';
    ErrorCount := ErrorCount + 1;
  END IF;
  ErrorMessage := trim(ErrorMessage);
END $$;

CREATE FUNCTION SP_Gorilla_SL2018_CreateTimeCardEntryHeader(pedate timestamp, Totalhours numeric, CpnyId bpchar, employeeId varchar DEFAULT NULL,
  user2 bpchar DEFAULT NULL, INOUT ErrorMessage varchar DEFAULT NULL, INOUT docnobr bpchar DEFAULT NULL) LANGUAGE plpgsql AS $$
BEGIN
  docnobr := '0';
  IF NOT EXISTS (SELECT 1 FROM PJEMPLOY e WHERE e.employee = employeeId AND e.emp_status = 'A') THEN
    ErrorMessage := 'Employee ' || coalesce(employeeId, '') || ' does not exist or is not active.';
  ELSIF EXISTS (SELECT 1 FROM PJLABHDR h WHERE h.employee = employeeId AND h.pe_date::date = pedate::date) THEN
    ErrorMessage := 'A time card of employee ' || employeeId || ' for the week ending ' || to_char(pedate, 'MM/DD/YYYY') || ' already exists.';
  ELSE
    docnobr := lpad(nextval('docnbr_seq')::text, 10, '0');
    INSERT INTO PJLABHDR (docnbr, employee, pe_date, CpnyId_home, total_hrs, user2) VALUES (docnobr, employeeId, pedate, CpnyId, Totalhours, user2);
    ErrorMessage := '';
  END IF;
END $$;

CREATE FUNCTION SP_Gorilla_SL2018_CreateTimeCardLineDetails(docnobr varchar, CpnyId bpchar, employeeId varchar DEFAULT NULL,
  projectId varchar DEFAULT NULL, taskId varchar DEFAULT NULL, taskdate timestamp DEFAULT NULL, task_description varchar DEFAULT NULL,
  day1_hr numeric DEFAULT 0, day2_hr numeric DEFAULT 0, day3_hr numeric DEFAULT 0, day4_hr numeric DEFAULT 0, day5_hr numeric DEFAULT 0,
  day6_hr numeric DEFAULT 0, day7_hr numeric DEFAULT 0, total_hrs numeric DEFAULT 0, Billable bpchar DEFAULT NULL,
  commentnote varchar DEFAULT NULL, pedate timestamp DEFAULT NULL, INOUT ErrorMessage varchar DEFAULT NULL) LANGUAGE plpgsql AS $$
BEGIN
  IF NOT EXISTS (SELECT 1 FROM PJLABHDR h WHERE h.docnbr = docnobr) THEN
    ErrorMessage := 'Time card ' || coalesce(docnobr, '') || ' does not exist.';
  ELSIF NOT EXISTS (SELECT 1 FROM PJPENT t WHERE t.project = projectId AND t.pjt_entity = taskId AND t.status_pa = 'A') THEN
    ErrorMessage := 'Task ' || coalesce(taskId, '') || ' of project ' || coalesce(projectId, '') || ' does not exist or is not active.';
  ELSE
    INSERT INTO PJLABDET (docnbr, linenbr, employee, CpnyId_chrg, project, pjt_entity, task_date, ld_desc, day1_hr, day2_hr, day3_hr,
      day4_hr, day5_hr, day6_hr, day7_hr, total_hrs, billable, ld_note, pe_date)
    VALUES (docnobr, (SELECT count(*) + 1 FROM PJLABDET l WHERE l.docnbr = docnobr), employeeId, CpnyId, projectId, taskId, taskdate,
      task_description, day1_hr, day2_hr, day3_hr, day4_hr, day5_hr, day6_hr, day7_hr, total_hrs, Billable, commentnote, pedate);
    ErrorMessage := '';
  END IF;
END $$;

-- Seed rows.
INSERT INTO Vendor VALUES ('V1001', 'Ava Carter', 'A'), ('V1002', 'Ben Ortiz', 'A'), ('CORPCARD', 'Corporate card', 'A'), ('V1099', 'Held vendor', 'H');
INSERT INTO Account VALUES ('2010', 'Accounts payable', 1), ('6010', 'Travel', 1), ('6020', 'Meals', 1), ('6090', 'Closed account', 0);
INSERT INTO SubAcct VALUES ('01-000-00', 'Head office', 1), ('02-100-00', 'Field office', 1);
INSERT INTO PJPROJ VALUES ('PRJ001', 'Office move', '2024-01-01', '2030-12-31', 'A', '2024-01-01'),
  ('PRJ002', 'Closed study', '2023-01-01', '2023-12-31', 'I', '2024-01-01');
INSERT INTO PJPENT VALUES ('PRJ001', 'T01', 'Planning', '2024-01-01', '2030-12-31', 'Y', 'A', '2024-01-01'),
  ('PRJ001', 'T02', 'Execution', '1900-01-01', '1900-01-01', 'N', 'A', '2024-01-01');
INSERT INTO PJEMPLOY VALUES ('E001', 'Ava Carter', 'A', '0010'), ('E002', 'Ben Ortiz', 'A', '0010');
