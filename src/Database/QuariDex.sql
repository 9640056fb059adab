-- QuariDex database schema (T-SQL, SQL Server). Table = entity class, column = property.

create table SaClient (
	CId int identity(1,1) primary key,
	CClientType int null,
	CUserName nvarchar(500) null,
	CDate datetime null
)
go

create table SaClientFirm (
	CfClientId int primary key,
	CfClientName nvarchar(500) null,
	CfClientShortName nvarchar(500) null,
	CfCorporate nvarchar(500) null,
	CfOrgCode nvarchar(500) null,
	CfTradeCode nvarchar(500) null,
	CfLicenseTaxCode nvarchar(500) null,
	CfTaxCode nvarchar(500) null,
	CfBusinessScope nvarchar(500) null,
	CfTaxControl nvarchar(500) null,
	CfRegAddress nvarchar(500) null,
	CfRegCapital nvarchar(500) null,
	CfProAddress nvarchar(500) null,
	CfProPeriod nvarchar(500) null,
	CfOtherAddress nvarchar(500) null,
	CfFirstAddress nvarchar(500) null,
	CfPost nvarchar(500) null,
	CfFax nvarchar(500) null,
	CfEmail nvarchar(500) null,
	CfPhone nvarchar(500) null
)
go

create table SaClientPersonal (
	CpClientId int primary key,
	CpClientName nvarchar(500) null,
	CpSex int null,
	CpNationality nvarchar(500) null,
	CpCredentialsType nvarchar(500) null,
	CpCredentialsId nvarchar(500) null,
	CpBirth datetime null,
	CpMarry int null,
	CpHousehold nvarchar(500) null,
	CpAddress nvarchar(500) null,
	CpPost nvarchar(500) null,
	CpFax nvarchar(500) null,
	CpEmail nvarchar(500) null,
	CpRemark nvarchar(500) null,
	CpPhone nvarchar(500) null
)
go

create table SaPerformance (
	PfId int identity(1,1) primary key,
	ContractId int null,
	PfMan int null,
	Fenzi int null,
	Fenmu int null,
	PfOperator int null,
	TimeStamp timestamp null
)
go

create table SaPeriod (
	PId int identity(1,1) primary key,
	PName nvarchar(500) null,
	PPeriod int null
)
go

create table SaPhone (
	PId int identity(1,1) primary key,
	PClientCode int null,
	PCode nvarchar(500) null,
	PPhoneCode nvarchar(500) null,
	PExtCode nvarchar(500) null,
	PMobile nvarchar(500) null,
	PName nvarchar(500) null
)
go

create table SaMember (
	ClientId int primary key,
	MemberLevelId int null,
	MFileNo nvarchar(500) null,
	MCard nvarchar(500) null,
	MWay nvarchar(500) null,
	State int null,
	MAuditUser nvarchar(500) null,
	MAuditDate datetime null,
	MAuditReason nvarchar(500) null,
	MRegistUser nvarchar(500) null,
	MRegistDate datetime null,
	MReturnDate datetime null,
	MReturnUser nvarchar(500) null,
	MReturnReason nvarchar(500) null
)
go

create table SaMemberAct (
	MaId int identity(1,1) primary key,
	MaName nvarchar(500) null,
	MaExecuteUser nvarchar(500) null,
	MaPoint int null,
	MaStartDate datetime null,
	MaEndDate datetime null,
	MaRemark nvarchar(500) null,
	MaRegistUser nvarchar(500) null,
	BillDate datetime null,
	State int null,
	AuditDate datetime null,
	MaAuditUser nvarchar(500) null
)
go

create table SaMemberLevel (
	MlId int identity(1,1) primary key,
	MlName nvarchar(500) null,
	MlPoint int null,
	MlRoomNum int null,
	MlIndex int null
)
go

create table SaMemberLevelUp (
	MluId int identity(1,1) primary key,
	ClientId int null,
	MluOldLevelId int null,
	MluNewLevelId int null,
	BillDate datetime null,
	MlulUser nvarchar(500) null,
	MluOldCard nvarchar(500) null,
	MluNewCard nvarchar(500) null,
	AuditDate datetime null,
	AuditUser nvarchar(500) null,
	State int null,
	MlRemark nvarchar(500) null
)
go

create table SaMemberPoint (
	MpId int identity(1,1) primary key,
	ClientId int null,
	MpType nvarchar(500) null,
	MpPoint int null,
	MpReason nvarchar(500) null,
	MpRegistUser nvarchar(500) null,
	BillDate datetime null,
	State int null,
	AuditDate datetime null,
	AuditUser nvarchar(500) null,
	MemberActId int null,
	RoomId int null
)
go

create table SaMemberPointCash (
	MpcId int identity(1,1) primary key,
	ClientId int null,
	MpcPoint int null,
	MpcReason nvarchar(500) null,
	MpcRegistUser nvarchar(500) null,
	BillDate datetime null,
	State int null,
	AuditDate datetime null,
	AuditUser nvarchar(500) null
)
go

create table SaMemberPointOption (
	MpoId int identity(1,1) primary key,
	MpoName nvarchar(500) null,
	MpoPoint int null
)
go

create table SaMemberRoomPointOption (
	MrpoId int identity(1,1) primary key,
	MrpoNumPoint int null,
	MrpoMillionPoint int null
)
go
