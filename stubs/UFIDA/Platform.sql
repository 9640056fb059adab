-- Stand-in for the UFIDA platform, as far as QuariDex reads it (T-SQL, SQL Server): its data dictionary,
-- the settings the voucher export reads (Account, SystemUser, HesuanProject), and the U8 ledger that the
-- stand-in of the U8 accounting system keeps.
-- tblTable: one row per table, with its description. tblField: one row per column that references
-- another table (ReferenceTable). UFIDA.DataDict.CanDelete and SaBuildingService.Delete read them.
--
-- The product's own references go into src/Database/QuariDex.sql in this form: one tblTable row per
-- referencing table (SaBuildingService.Delete joins it), one tblField row per referencing column;
-- TableName and ReferenceTable are plain table names. End each statement with ';' (the stand-in runs
-- a batch as one PostgreSQL command, which needs them between statements):
--   insert into tblTable (TableName, TableDesc) values ('SaIntent', '意向登记');
--   insert into tblField (TableName, FieldName, ReferenceTable) values ('SaIntent', 'RoomId', 'SaRoom');

create table tblTable (
	TableName nvarchar(128) primary key,
	TableDesc nvarchar(200) null
)
go

create table tblField (
	TableName nvarchar(128) not null,
	FieldName nvarchar(128) not null,
	ReferenceTable nvarchar(128) not null,
	primary key (TableName, FieldName)
)
go

-- The platform's settings that the voucher export reads.
-- Account: one row per account set (账套) that projects book into. AccountCode is the account set's code,
-- which the product stores as the account id (SaVoucher.AccountId, HeSuanClient.AccountCode).
-- FinanceInterfaceUrl: the U8 interface's address, or "debug" to write the documents to files;
-- FinanceInterfaceSender: the name the export sends under (U8 knows the account set by it).
-- DefaultClientClass: the customer class of a customer with no accounting mapping.
create table Account (
	AccountCode int primary key,
	AccountName nvarchar(200) null,
	DefaultClientClass nvarchar(50) null,
	FinanceInterfaceUrl nvarchar(500) null,
	FinanceInterfaceSender nvarchar(100) null
)
go

-- SystemUser: the platform's users (UFIDA.Info.Current.UserCode, SaVoucher.VOperatorId) and each one's
-- user id in U8 (UserID).
create table SystemUser (
	UserCode int primary key,
	UserID nvarchar(50) null,
	UserName nvarchar(100) null
)
go

-- HesuanProject: the accounting item (核算项目) of a room (Code = its id), a building ("B" + id) or a
-- region ("R" + id) in an account set: its code and name in U8, its class and its item category.
create table HesuanProject (
	AccountCode int not null,
	Code nvarchar(50) not null,
	HesuanCode nvarchar(50) null,
	PName nvarchar(200) null,
	FitemClass nvarchar(50) null,
	Fitem nvarchar(50) null,
	primary key (AccountCode, Code)
)
go

-- The U8 accounting system's ledger, kept by its stand-in (UFIDA.VoucherU8, UFIDA.U8Server), one
-- account set per AccountCode. Flags are text holding "True" or "False", as the export parses them.
-- U8User: U8's users with rights in the account set.
create table U8User (
	AccountCode int not null,
	cUser_Id nvarchar(50) not null,
	cUser_Name nvarchar(100) null,
	primary key (AccountCode, cUser_Id)
)
go

-- U8Code: the subjects (会计科目); bCus / bItem: entries on it are accounted by customer / by item.
create table U8Code (
	AccountCode int not null,
	ccode nvarchar(50) not null,
	ccode_name nvarchar(200) null,
	bCus nvarchar(5) not null default 'False',
	bItem nvarchar(5) not null default 'False',
	primary key (AccountCode, ccode)
)
go

-- U8Fitem: the item categories (项目大类), each with the name of its item table and of its class table.
create table U8Fitem (
	AccountCode int not null,
	citem_class nvarchar(50) not null,
	citem_name nvarchar(200) null,
	citem_text nvarchar(200) null,
	crule nvarchar(50) null,
	cTable nvarchar(50) not null,
	cClassTable nvarchar(50) not null,
	primary key (AccountCode, citem_class)
)
go

-- U8FitemStructure: the fields of an item category's items.
create table U8FitemStructure (
	AccountCode int not null,
	citem_class nvarchar(50) not null,
	citem_sqr int not null,
	cfield_name nvarchar(50) null,
	ctext nvarchar(100) null,
	imode int null,
	itype int null,
	ilength int null,
	iscale int null,
	blist nvarchar(5) null,
	bsum nvarchar(5) null,
	bref nvarchar(5) null,
	isubitem int null,
	bprimarykey nvarchar(5) null,
	primary key (AccountCode, citem_class, citem_sqr)
)
go

-- U8ItemClass: the class trees, one per class table (cClassTable); a class's code starts with its parent's.
create table U8ItemClass (
	AccountCode int not null,
	cClassTable nvarchar(50) not null,
	cItemCcode nvarchar(50) not null,
	cItemCname nvarchar(200) null,
	iItemCgrade int not null,
	bItemCend nvarchar(5) null,
	primary key (AccountCode, cClassTable, cItemCcode)
)
go

-- U8Item: the items, one set per item table (cTable), recorded from the documents sent (roottag "fitem").
create table U8Item (
	AccountCode int not null,
	cTable nvarchar(50) not null,
	citemcode nvarchar(50) not null,
	citemname nvarchar(200) null,
	citemccode nvarchar(50) null,
	primary key (AccountCode, cTable, citemcode)
)
go

-- U8CustomerClass: the customer classes.
create table U8CustomerClass (
	AccountCode int not null,
	cCCCode nvarchar(50) not null,
	cCCName nvarchar(200) null,
	primary key (AccountCode, cCCCode)
)
go

-- U8Customer: the customers, recorded from the documents sent (roottag "customer").
create table U8Customer (
	AccountCode int not null,
	cCusCode nvarchar(50) not null,
	cCusName nvarchar(200) null,
	cCusAbbName nvarchar(200) null,
	cCCCode nvarchar(50) null,
	primary key (AccountCode, cCusCode)
)
go

-- U8Voucher: the vouchers recorded from the documents sent (roottag "voucher"), numbered (VoucherNo) per
-- account set, year, period and voucher type; ExportSystem / ExternalId / ExternalCode: the sending system
-- (reserve1), its voucher id (reserve2) and its voucher code.
create table U8Voucher (
	Id int identity(1,1) primary key,
	AccountCode int not null,
	FiscalYear int not null,
	Period int not null,
	VoucherType nvarchar(20) not null,
	VoucherNo int not null,
	VoucherDate datetime not null,
	Enter nvarchar(50) null,
	Attachments int null,
	MakingSystem nvarchar(50) null,
	ExportSystem nvarchar(50) null,
	ExternalId nvarchar(50) null,
	ExternalCode nvarchar(50) null
)
go

-- U8VoucherEntry: a voucher's entries, with the customer and item they are accounted by.
create table U8VoucherEntry (
	VoucherId int not null,
	EntryId int not null,
	SubjectCode nvarchar(50) not null,
	Abstract nvarchar(500) null,
	Currency nvarchar(20) null,
	Debit decimal(18,4) not null,
	Credit decimal(18,4) not null,
	CustomerCode nvarchar(50) null,
	ItemCode nvarchar(50) null,
	primary key (VoucherId, EntryId)
)
go
