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

create table SaRoomExtra (
	RoomId int primary key,
	RColspan int null,
	RRowspan int null,
	RCoordinatex int null,
	RCoordinatey int null
)
go
