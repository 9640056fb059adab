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

create table SaContract (
	CId int identity(1,1) primary key,
	RoomsId int null,
	ClientId int null,
	ProjectId int null,
	CSaleType int null,
	CSaleArea decimal(18,4) null,
	COrderCode nvarchar(500) null,
	COrderDate datetime null,
	CPlanContractDate datetime null,
	CEarnest decimal(18,4) null,
	COrderUnitPrice decimal(18,4) null,
	COrderFactPrice decimal(18,4) null,
	CCode nvarchar(500) null,
	COfficalCode nvarchar(500) null,
	CPayModeId int null,
	CFactPrice decimal(18,4) null,
	CUnitPrice decimal(18,4) null,
	State int null,
	COperator int null,
	CContractDate datetime null,
	CGiveDate datetime null,
	CRealGiveDate datetime null,
	CRemark nvarchar(500) null,
	CClause nvarchar(500) null,
	CReturnState int null,
	SaleReturnId int null,
	CContractType int null,
	CLinkId int null,
	OrdersId int null,
	PrivilegesId int null,
	CVersion nvarchar(500) null,
	CBuildingArea decimal(18,4) null,
	CInnerArea decimal(18,4) null,
	CListPrice decimal(18,4) null,
	CListTotalPrice decimal(18,4) null,
	CBasePrice decimal(18,4) null,
	CBaseTotalPrice decimal(18,4) null,
	CBuchaDate datetime null,
	CBuchaInnerArea decimal(18,4) null,
	CBuchaBuildingArea decimal(18,4) null,
	CBuchaPrice decimal(18,4) null,
	BillDate datetime null,
	CancelDate datetime null,
	AuditDate datetime null,
	CancelAuditDate datetime null,
	FitmentPackageId int null,
	COrderAuditDate datetime null,
	COrderReturnDate datetime null,
	CReturnDate datetime null,
	CLoanPrice decimal(18,4) null,
	CLoanBank nvarchar(500) null,
	CReservedFundsLoan decimal(18,4) null,
	CBusinessLoan decimal(18,4) null,
	TransferDate datetime null,
	TransferType int null,
	TransferToId int null,
	TotalPrice decimal(18,4) null,
	TimeStamp timestamp null
)
go

create table SaContractAfterSale (
	CasId int identity(1,1) primary key,
	ContractId int null,
	AfterSaleId int null,
	CasForDate datetime null,
	CasForUser int null,
	State int null,
	CasFinishDate datetime null,
	CasRemark nvarchar(500) null
)
go

create table SaContractAttach (
	ContractId int not null,
	RoomId int not null,
	CSaleArea decimal(18,4) null,
	COrderUnitPrice decimal(18,4) null,
	COrderFactPrice decimal(18,4) null,
	CUnitPrice decimal(18,4) null,
	CFactPrice decimal(18,4) null,
	primary key (ContractId, RoomId)
)
go

create table SaContractClient (
	CcId int identity(1,1) primary key,
	ContractId int null,
	OrdersId int null,
	ClientId int null,
	CcName nvarchar(500) null,
	CcPhone nvarchar(500) null,
	CcCredentialsType nvarchar(500) null,
	CcCredentialsId nvarchar(500) null,
	CcAddress nvarchar(500) null,
	CcPost nvarchar(500) null,
	CIsPrimaryClient int null,
	TimeStamp timestamp null
)
go

create table SaContractFee (
	CfId int identity(1,1) primary key,
	ContractId int null,
	SalesFeeRuleId int null
)
go

create table SaContractFitmentOption (
	CfoId int identity(1,1) primary key,
	ContractId int null,
	FitmentOptionId int null
)
go

create table SaDiscountProgram (
	DpId int identity(1,1) primary key,
	ProjectId int null,
	DpName nvarchar(500) null,
	DpDiscountType nvarchar(500) null,
	DpPrice decimal(18,4) null,
	DpUnit nvarchar(500) null,
	DpDiscount int null,
	DpStartDate datetime null,
	DpEndDate datetime null,
	DpBreakPrice int null,
	State int null
)
go

create table SaDiscountRecords (
	BrId int identity(1,1) primary key,
	DiscountProgramId int null,
	ContractId int null
)
go

create table SaDiscountRemove (
	DrId int identity(1,1) primary key,
	DiscountIdp int null,
	Discountf int null
)
go

create table SaFitmentOption (
	FId int identity(1,1) primary key,
	FitmentTypeId int null,
	FName nvarchar(500) null,
	FCode nvarchar(500) null,
	FParentId int null,
	FRemark nvarchar(500) null
)
go

create table SaFitmentPackage (
	FId int identity(1,1) primary key,
	FitmentTypeId int null,
	ProjectId int null,
	FName nvarchar(500) null,
	FRemark nvarchar(500) null
)
go

create table SaFitmentPackageOption (
	FId int identity(1,1) primary key,
	FitmentPackageId int null,
	FitmentOptionId int null
)
go

create table SaFitmentType (
	FId int identity(1,1) primary key,
	ProjectId int null,
	FName nvarchar(500) null,
	FRemark nvarchar(500) null
)
go

create table SaFloor (
	FId int identity(1,1) primary key,
	BuildingId int null,
	FName nvarchar(500) null,
	FIndex int null
)
go

create table SaHelpPayType (
	HptId int identity(1,1) primary key,
	ProjectId int null,
	HptName nvarchar(500) null,
	HptCountType int null,
	HptRate decimal(18,4) null,
	ServiceId int null,
	HptRelationType int null,
	HptHouseType nvarchar(500) null,
	HptHelpPayType nvarchar(500) null,
	HptPayMode int null,
	HptRemark nvarchar(500) null,
	TimeStamp timestamp null
)
go

create table SaIntent (
	IId int identity(1,1) primary key,
	ClientId int null,
	RoomId int null,
	ProjectId int null,
	ICode nvarchar(500) null,
	INumber int null,
	State int null,
	BillDate datetime null,
	IRemark nvarchar(500) null,
	AuditDate datetime null,
	CancelDate datetime null,
	IReturnReason nvarchar(500) null,
	CancelAuditDate datetime null,
	TransferDate datetime null,
	TransferType int null,
	TransferToId nvarchar(500) null,
	SysMDate datetime null,
	TimeStamp timestamp null
)
go

create table SaMarketPlan (
	MpId int identity(1,1) primary key,
	ProjectId int null,
	MpName nvarchar(500) null,
	MpType int null,
	MpAttribute nvarchar(500) null,
	MpBudgetMoney decimal(18,4) null,
	MpPlanDate datetime null,
	MpComment nvarchar(500) null,
	MpState int null,
	MpAuditDate datetime null,
	TimeStamp timestamp null
)
go

create table SaMarketPlanDtl (
	MpdId int identity(1,1) primary key,
	MarketPlanId int null,
	MpdType nvarchar(500) null,
	MpdOperateDate datetime null,
	MpdMedia nvarchar(500) null,
	MpdContent nvarchar(500) null,
	MpdOperateMoney decimal(18,4) null,
	MpdSupplierName nvarchar(500) null,
	MpdMainAsk nvarchar(500) null,
	MpdComment nvarchar(500) null,
	TimeStamp timestamp null
)
go

create table SaMaterial (
	MId int identity(1,1) primary key,
	ContractId int null,
	MMaterialName nvarchar(500) null,
	MaterialFlowId int null
)
go

create table SaMaterialFlow (
	MfId int identity(1,1) primary key,
	ContractId int null,
	MfSendDate datetime null,
	MfSendUser int null,
	MfSendRemark nvarchar(500) null,
	MfReceiveDate datetime null,
	MfReceiveUser int null,
	MfReceiveRemark nvarchar(500) null,
	MfReturnDate datetime null,
	MfReturnUser int null,
	MfReturnRemark nvarchar(500) null,
	MfReReceiveDate datetime null,
	MfReReceiveUser int null,
	MfReReceiveRemark nvarchar(500) null,
	State int null
)
go
