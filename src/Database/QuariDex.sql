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

create table SaResearch (
	RId int identity(1,1) primary key,
	ProjectId int null,
	RName nvarchar(500) null,
	ROtherName nvarchar(500) null,
	RResearchType int null,
	RMusted int null,
	RExtend int null,
	RRemark nvarchar(500) null
)
go

create table SaResearchQuestion (
	RqId int identity(1,1) primary key,
	ResearchId int null,
	QuestionId int null,
	RqMusted int null,
	RqSortId int null
)
go

create table SaRoom (
	RId int identity(1,1) primary key,
	ProjectId int null,
	BuildingId int null,
	ModelId int null,
	RHouseType int null,
	RFullName nvarchar(500) null,
	RName nvarchar(500) null,
	RBuildingArea decimal(18,4) null,
	RInnerArea decimal(18,4) null,
	ROtherArea decimal(18,4) null,
	RSaleArea decimal(18,4) null,
	RState int null,
	RRemark nvarchar(500) null,
	RSaleType int null,
	RListPrice decimal(18,4) null,
	RListTotalPrice decimal(18,4) null,
	RBasePrice decimal(18,4) null,
	RBaseTotalPrice decimal(18,4) null,
	ROwner int null,
	ROwnerType int null,
	FitmentPackageId int null
)
go

create table SaRoomAttach (
	Id int identity(1,1) primary key,
	MasterRoomId int null,
	AttachRoomId int null
)
go

create table SaRoomElement (
	ReId int identity(1,1) primary key,
	RoomId int null,
	BpeElementName nvarchar(500) null,
	BpeElement decimal(18,4) null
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

create table SaRoomOwner (
	RoId int identity(1,1) primary key,
	RoomId int null,
	RoOldOwner int null,
	RoNewOwner int null,
	RoChangeTime datetime null,
	RoChangeUser nvarchar(500) null,
	RoOwnerType int null
)
go

create table SaRoomPriceCtrl (
	RpcId int identity(1,1) primary key,
	RoomId int null,
	RpcPriceType int null,
	RpcObject int null,
	RpcCoefficient decimal(18,4) null,
	RpcModel int null
)
go

create table SaRoomPriceSet (
	RpsId int identity(1,1) primary key,
	ProjectId int null,
	BillDate datetime null,
	RpsStartUser nvarchar(500) null,
	AuditDate datetime null,
	RpsDoDate datetime null,
	State int null,
	RpsPriceType int null,
	TimeStamp timestamp null
)
go

create table SaRoomPriceSetDtl (
	RpsdId int identity(1,1) primary key,
	RoomPriceSetId int null,
	RoomId int null,
	BuildingId int null,
	RpsdOldPrice decimal(18,4) null,
	RpsdNewPrice decimal(18,4) null,
	RpsdOldTotalPrice decimal(18,4) null,
	RpsdNewTotalPrice decimal(18,4) null,
	TimeStamp timestamp null
)
go

create table SaSaleControl (
	SId int identity(1,1) primary key,
	RoomId int null,
	SControlUserId int null,
	SOldRoomState int null,
	SNewRoomState int null,
	SControlDate datetime null,
	SCreateDate datetime null,
	SState int null
)
go

create table SaSalePrompt (
	SId int identity(1,1) primary key,
	ProjectId int null,
	SYear int null,
	State int null,
	SChangeDate datetime null
)
go

create table SaSalePromptDt (
	SId int identity(1,1) primary key,
	SalePromptId int null,
	SMonth int null,
	SNum int null,
	SDim decimal(18,4) null,
	SPrice decimal(18,4) null,
	SHouseType int null
)
go

create table SaSaleReturn (
	SrId int identity(1,1) primary key,
	OrderId int null,
	ContractId int null,
	SrCode nvarchar(500) null,
	SrReturnType nvarchar(500) null,
	SrReturnPrice decimal(18,4) null,
	SrReturnDate datetime null,
	SrReturnCause nvarchar(500) null,
	SrClientPenalty decimal(18,4) null,
	SrCompanyPenalty decimal(18,4) null,
	SrHelppayReturnPrice decimal(18,4) null,
	State int null,
	BillDate datetime null,
	CancelDate datetime null,
	AuditDate datetime null,
	CancelAuditDate datetime null,
	TimeStamp timestamp null
)
go

create table SaSaleReturnHelpPay (
	RhpId int identity(1,1) primary key,
	ContractId int null,
	HelpPayTypeId int null,
	RhpReturnPrice decimal(18,4) null
)
go

create table SaSalesFee (
	SfId int identity(1,1) primary key,
	ProjectId int null,
	SfName nvarchar(500) null,
	SfCode nvarchar(500) null,
	SfOperator int null,
	SfDate datetime null,
	State int null,
	TimeStamp timestamp null
)
go

create table SaSalesFeeDetail (
	FdId int identity(1,1) primary key,
	FeeId int null,
	ContractId int null,
	FeeRuleId int null,
	FeeRuleDetailId int null,
	SalesId int null,
	Fdfee decimal(18,4) null,
	FdFactPrice decimal(18,4) null,
	Fenzi int null,
	Fenmu int null
)
go

create table SaSalesFeeRule (
	SfrId int identity(1,1) primary key,
	ProjectId int null,
	SfrName nvarchar(500) null,
	SfrIsDefault int null,
	SfrIsEffect int null,
	TimeStamp timestamp null
)
go

create table SaSalesFeeRuleDetail (
	SfrdId int identity(1,1) primary key,
	SalesFeeRuleId int null,
	SfrdName nvarchar(500) null,
	SfrdType int null,
	SfrdNumber decimal(18,4) null,
	SfrdGiveObject int null,
	SfrdRemark nvarchar(500) null,
	TimeStamp timestamp null
)
go

create table SaSubmitHouseBalance (
	SbId int identity(1,1) primary key,
	ContractId int null,
	SbBalancePrice decimal(18,4) null,
	SbBalanceDate datetime null,
	SbBalanceMan int null
)
go

create table SaVoucher (
	VId int identity(1,1) primary key,
	ProjectId int null,
	AccountId int null,
	VType nvarchar(500) null,
	VTypeName nvarchar(500) null,
	VCode nvarchar(500) null,
	VDate datetime null,
	State int null,
	VFiscalYear int null,
	VAccountingPeriod int null,
	VTotalMoney decimal(18,4) null,
	VReceiptCount int null,
	VOperatorId int null,
	BillDate datetime null,
	VAuditManId int null,
	AuditDate datetime null,
	VIsExport int null,
	VExportDate datetime null,
	Vu8VoucherCode nvarchar(500) null,
	PaymentIds nvarchar(500) null,
	TimeStamp timestamp null
)
go

create table SaVoucherDtl (
	VdId int identity(1,1) primary key,
	VoucherId int null,
	VdSummary nvarchar(500) null,
	VdSubjectCode nvarchar(500) null,
	VdSubjectName nvarchar(500) null,
	VdMoneyType nvarchar(500) null,
	VdExchangeRate decimal(18,4) null,
	VdDebitCash decimal(18,4) null,
	VdDebitMoney decimal(18,4) null,
	VdCrebitCash decimal(18,4) null,
	VdCrebitMoney decimal(18,4) null,
	ClientId int null,
	RoomId int null,
	PaymentDtlId nvarchar(500) null
)
go

create table SaYuqiOption (
	YoId int identity(1,1) primary key,
	ProjectId int null,
	YoType int null,
	YoBeginDate datetime null,
	YoRemark nvarchar(500) null
)
go

create table SaYuqiOptionDtl (
	YodId int identity(1,1) primary key,
	YuqiOptionId int null,
	YodBeginDays int null,
	YodEndDays int null,
	YodRate decimal(18,4) null
)
go
