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

create table SaModel (
	MId int identity(1,1) primary key,
	ProjectId int null,
	MName nvarchar(500) null,
	MRoomStructure nvarchar(500) null,
	MBuildingArea decimal(18,4) null,
	MInnerArea decimal(18,4) null,
	MOtherArea decimal(18,4) null,
	MSaleType int null,
	MComments nvarchar(500) null,
	MHouseType int null
)
go

create table SaOrders (
	OId int identity(1,1) primary key,
	ClientId int null,
	RoomId int null,
	ProjectId int null,
	OCode nvarchar(500) null,
	OOrderDate datetime null,
	OPlanContractDate datetime null,
	OEarnest decimal(18,4) null,
	OPayEarnest decimal(18,4) null,
	OUnitPrice decimal(18,4) null,
	OFactPrice decimal(18,4) null,
	OSaleArea decimal(18,4) null,
	OSaleType int null,
	State int null,
	OBuildingArea decimal(18,4) null,
	OInnerArea decimal(18,4) null,
	OListPrice decimal(18,4) null,
	OListTotalPrice decimal(18,4) null,
	OBasePrice decimal(18,4) null,
	OBaseTotalPrice decimal(18,4) null,
	ORemark nvarchar(500) null,
	OSaleUser nvarchar(500) null,
	BillDate datetime null,
	AuditDate datetime null,
	CancelDate datetime null,
	CancelAuditDate datetime null,
	TransferDate datetime null,
	TransferType int null,
	TransferToId int null,
	OReturnDate datetime null,
	TimeStamp timestamp null
)
go

create table SaPayMode (
	PmId int identity(1,1) primary key,
	ProjectId int null,
	PmName nvarchar(500) null
)
go

create table SaPayModeDtl (
	PmdId int identity(1,1) primary key,
	PayModeId int null,
	PmdName nvarchar(500) null,
	PmdType int null,
	PmdPeriod int null,
	PmdPayType int null,
	PmdPayCount decimal(18,4) null
)
go

create table SaPayPlan (
	PpId int identity(1,1) primary key,
	ContractId int null,
	OrdersId int null,
	PpPayMode nvarchar(500) null,
	PpItemName nvarchar(500) null,
	PpItemMarker int null,
	PpPrompt datetime null,
	HelpPayTypeId int null,
	PpPrice decimal(18,4) null,
	PpDcType int null,
	State int null,
	PpPayedAmount decimal(18,4) null,
	TimeStamp timestamp null
)
go

create table SaPayment (
	PId int identity(1,1) primary key,
	ProjectId int null,
	PDate datetime null,
	PPaymentType int null,
	ClientId int null,
	PMoneyType nvarchar(500) null,
	PExchangeRate decimal(18,4) null,
	PCash decimal(18,4) null,
	PAmount decimal(18,4) null,
	POperatorId int null,
	BillDate datetime null,
	State int null,
	PAuditmanId int null,
	AuditDate datetime null,
	CancelAuditDate datetime null,
	TimeStamp timestamp null
)
go

create table SaPaymentDtl (
	PdId int identity(1,1) primary key,
	PaymentId int null,
	PdDcType int null,
	ClientId int null,
	PdMoneyType nvarchar(500) null,
	PdExchangeRate decimal(18,4) null,
	PdCash decimal(18,4) null,
	PdAmount decimal(18,4) null,
	PdBalanceMode nvarchar(500) null,
	PdClientBank nvarchar(500) null,
	PdClientBankNo nvarchar(500) null,
	PdBank nvarchar(500) null,
	PdBankNo nvarchar(500) null,
	PdCheckNo nvarchar(500) null,
	PdItemType int null,
	PayPlanId int null,
	RoomId int null,
	ContractId int null,
	OrdersId int null,
	HelpPayTypeId int null,
	PdZhuanPaymentDtlId int null,
	PdBillNo nvarchar(500) null,
	PdPayType nvarchar(500) null,
	PdBalanceModeName nvarchar(500) null,
	TimeStamp timestamp null
)
go

create table SaPriceSubject (
	PsId int identity(1,1) primary key,
	PsPriceType int null,
	HelpPayTypeId int null,
	SystemId int null,
	ProjectId int null,
	PsSubjectCode nvarchar(500) null,
	PsSubjectName nvarchar(500) null
)
go

create table SaPrintTemplate (
	PtId int identity(1,1) primary key,
	ProjectId int null,
	PtName nvarchar(500) null,
	PtType int null,
	PtQueryTxt nvarchar(max) null,
	PtHtml nvarchar(max) null,
	PtRemark nvarchar(500) null
)
go

create table SaPrivileges (
	PId int identity(1,1) primary key,
	ClientId int null,
	PContent nvarchar(500) null,
	State int null,
	PPowerMan nvarchar(500) null,
	POperator int null,
	PDate datetime null,
	TimeStamp timestamp null
)
go

create table SaProject (
	PId int primary key,
	PName nvarchar(500) null,
	PRemark nvarchar(500) null,
	PCode nvarchar(500) null,
	AccountId int null
)
go

create table SaQuestion (
	QId int identity(1,1) primary key,
	QName nvarchar(500) null,
	QItemType int null,
	QHasOtherItem int null,
	QExtend int null,
	QIsExtendedItem int null,
	ProjectId int null,
	QRemark nvarchar(500) null,
	QDimension int null
)
go

create table SaQuestionItems (
	QiId int identity(1,1) primary key,
	QuestionId int null,
	QiName nvarchar(500) null,
	QiSortId int null,
	QiIsExtendedItem int null,
	ProjectId int null,
	QDimensionNum int null
)
go

create table SaReClient (
	RcId int identity(1,1) primary key,
	ProjectId int null,
	OrderId int null,
	ContractId int null,
	RcCode nvarchar(500) null,
	State int null,
	RcOldClientId int null,
	RcNewClientId int null,
	RcDate datetime null,
	RcCause nvarchar(500) null,
	RcPassDate datetime null,
	RcPassCause nvarchar(500) null,
	RcCancelDate datetime null,
	RcCancelCause nvarchar(500) null,
	TimeStamp timestamp null
)
go

create table SaReSales (
	RsId int identity(1,1) primary key,
	ProjectId int null,
	OrderId int null,
	ContractId int null,
	RsCode nvarchar(500) null,
	State int null,
	RsOldSalesId int null,
	RsNewSalesId int null,
	RsDate datetime null,
	RsCause nvarchar(500) null,
	RsPassDate datetime null,
	RsPassCause nvarchar(500) null,
	RsCancelDate datetime null,
	RsCancelCause nvarchar(500) null,
	TimeStamp timestamp null
)
go

-- Region ids start at 10000 (SaBuildingHelper.RegionBeginCode): below it an id of the tree is a building's.
create table SaRegion (
	RId int identity(10000,1) primary key,
	RParentId int null,
	ProjectId int null,
	RName nvarchar(500) null,
	RRemark nvarchar(500) null,
	RFullId nvarchar(500) null,
	RDeep int null
)
go

create table SaRegionExtra (
	RegionId int primary key,
	RCoordinatex int null,
	RCoordinatey int null
)
go

create table HeSuanClient (
	Id int identity(1,1) primary key,
	ClientCode nvarchar(500) null,
	Cname nvarchar(500) null,
	HeSuanClass nvarchar(500) null,
	HeSuanCode nvarchar(500) null,
	AccountCode int null
)
go

create table SaAfterSale (
	AsId int identity(1,1) primary key,
	ProjectId int null,
	AsName nvarchar(500) null,
	AsRemark nvarchar(500) null,
	AsIndex int null,
	AsParentId int null,
	AsRelation int null,
	AsRemindDayNum int null,
	AsDefaultSelect int null,
	AsMaterialInfo nvarchar(500) null,
	AsExecuteDay int null
)
go

create table SaAreaChange (
	AId int identity(1,1) primary key,
	RoomId int null,
	AChangeUserId int null,
	AOldBuildingArea decimal(18,4) null,
	ANewBuildingArea decimal(18,4) null,
	AOldInnerArea decimal(18,4) null,
	ANewInnerArea decimal(18,4) null,
	AOldOtherArea decimal(18,4) null,
	ANewOtherArea decimal(18,4) null,
	AChangeDate datetime null
)
go

create table SaBuchaOption (
	BoId int identity(1,1) primary key,
	ProjectId int null,
	BoBuchaType int null
)
go

create table SaBuchaOptionDtl (
	BoDetailId int identity(1,1) primary key,
	BuchaOptionId int null,
	BoDimType nvarchar(500) null,
	BoOption1 decimal(18,4) null,
	BoOption2 decimal(18,4) null,
	BoOption3 decimal(18,4) null,
	BoOption4 decimal(18,4) null,
	BoOption5 decimal(18,4) null,
	BoOption6 decimal(18,4) null,
	BoOption7 decimal(18,4) null,
	BoMultiplier1 decimal(18,4) null,
	BoMultiplier2 decimal(18,4) null,
	BoMultiplier3 decimal(18,4) null,
	BoMultiplier4 decimal(18,4) null,
	BoMultiplier5 decimal(18,4) null
)
go

create table SaBuilding (
	BId int identity(1,1) primary key,
	RegionId int null,
	ProjectId int null,
	BBuildType int null,
	BName nvarchar(500) null,
	BFullName nvarchar(500) null,
	BAddress nvarchar(500) null,
	BRemark nvarchar(500) null,
	BPlanSubmitDate datetime null
)
go

create table SaBuildingExtra (
	BuildingId int primary key,
	BCoordinatex int null,
	BCoordinatey int null
)
go

create table SaBuildingPriceElement (
	BpeId int identity(1,1) primary key,
	RoomId int null,
	BpeElementName nvarchar(500) null,
	BpeElement decimal(18,4) null
)
go

create table SaBuildingPriceGroup (
	BpgId int primary key,
	ProjectId int null,
	BpgGroupName nvarchar(500) null
)
go

create table SaBuildingPriceGroupDetails (
	BpgdId int identity(1,1) primary key,
	BuildingPriceGroupId int null,
	RoomId int null
)
go

create table SaCardLoss (
	ClId int identity(1,1) primary key,
	Clientid int null,
	ClLossDate datetime null,
	ClAcceptUser nvarchar(500) null,
	ClLossCardNo nvarchar(500) null,
	ClNewCardNo nvarchar(500) null,
	ClLossState int null
)
go

create table SaCarryOver (
	CoId int identity(1,1) primary key,
	CoUser int null,
	CoDate datetime null,
	CoPrice decimal(18,4) null,
	CoJmPrice decimal(18,4) null,
	CoOldPlanDate datetime null,
	CoNewPlanDate datetime null,
	CoRemark nvarchar(500) null,
	PayplanId int null,
	NewpayplanId int null,
	CoFormula nvarchar(500) null
)
go

create table SaChamber (
	CId int identity(1,1) primary key,
	BuildingId int null,
	CName nvarchar(500) null,
	CRoomNum int null,
	CAddress nvarchar(500) null,
	CIndex int null
)
go

create table SaClientAnswer (
	Caid int identity(1,1) primary key,
	Clientid int null,
	Projectid int null,
	Researchid int null,
	CaAnswerdate datetime null
)
go

create table SaClientAnswerDtl (
	Cadid int identity(1,1) primary key,
	Caid int null,
	Questionid int null,
	Questionitemsname nvarchar(500) null,
	CadAnswer nvarchar(500) null,
	Cadotheroption nvarchar(500) null,
	Caanswer1 nvarchar(500) null,
	Caanswer2 nvarchar(500) null
)
go

create table SaClientAnswers (
	CqId int identity(1,1) primary key,
	ClientId int null,
	QuestionId int null,
	QuestionItemsName nvarchar(500) null,
	CqAnswer nvarchar(500) null,
	CqOtherOption nvarchar(500) null,
	CqAnswerDate datetime null,
	ProjectId int null,
	ResearchId int null,
	CqAnswerFtf nvarchar(500) null,
	CqAnswer2 nvarchar(500) null
)
go

create table SaClientContact (
	CcId int identity(1,1) primary key,
	ClientId int null,
	CcVisitDate datetime null,
	CcVisitTime nvarchar(500) null,
	CcVisitType nvarchar(500) null,
	CcIntention int null,
	CcRemark nvarchar(500) null,
	CcUser nvarchar(500) null,
	ProjectId int null
)
go

create table SaClientProject (
	CpId int identity(1,1) primary key,
	ClientId int null,
	ProjectId int null,
	CpUserName nvarchar(500) null,
	CpDate datetime null,
	CpIntention int null,
	CpIntentionDate datetime null
)
go

create table SaComplaint (
	CcId int identity(1,1) primary key,
	ClientId int null,
	ProjectId int null,
	RoomId int null,
	CcType int null,
	CcLevel int null,
	CcSource nvarchar(500) null,
	BillDate datetime null,
	BillTime nvarchar(500) null,
	CcReceptionUser nvarchar(500) null,
	CcContent nvarchar(500) null,
	CcRemark nvarchar(500) null,
	CcState int null,
	CcIsCase int null,
	CcCaseRemark nvarchar(500) null,
	TimeStamp timestamp null
)
go

create table SaComplaintFault (
	CfrId int identity(1,1) primary key,
	ComplaintId int null,
	CfrFaultSite int null,
	CfrFaultDescription nvarchar(500) null,
	CfrFaultAgain int null
)
go

create table SaComplaintMemo (
	CmId int identity(1,1) primary key,
	ComplaintId int null,
	BillTime datetime null,
	CmRecordUser nvarchar(500) null,
	CmRecordContent nvarchar(500) null
)
go

create table SaComplaintProcessing (
	CpId int identity(1,1) primary key,
	ComplaintId int null,
	CpProcessingUnit nvarchar(500) null,
	CpProcessingUser nvarchar(500) null,
	CpLevel int null,
	CpTimelimit nvarchar(500) null,
	CpIntoDate datetime null,
	CpProcessingResult int null,
	CpProcessingInfo nvarchar(500) null
)
go

create table SaComplaintReturnVisit (
	CrvId int identity(1,1) primary key,
	ComplaintId int null,
	BillDate datetime null,
	CrvVisitUser nvarchar(500) null,
	CrvVisitContent nvarchar(500) null,
	CrvSatisfaction int null,
	CrvLastVisit int null
)
go

create table SaComplaintWarning (
	CwId int identity(1,1) primary key,
	ComplaintId int null,
	BillTime datetime null,
	CwWarningUser nvarchar(500) null,
	CwWarningContent nvarchar(500) null,
	CwState int null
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

-- The voucher made from a payment: a voucher lists the payments it was made from in PaymentIds
-- (comma-separated ids); null when no voucher lists the payment (SaVoucherService.GetVoucherIdByPayment).
create function GetSaVoucherIdByPayment(@paymentId int) returns int as begin return (select top 1 VId from SaVoucher where concat(',', PaymentIds, ',') like concat('%,', @paymentId, ',%') order by VId) end
go

-- The data dictionary of the platform (tblTable/tblField, see stubs/UFIDA/Platform.sql): the business
-- references that UFIDA.DataDict.CanDelete refuses a delete for. Rows that a delete removes itself
-- (a room's extras and price controls, a building's rooms and their price lines, a contract's plans
-- and clients, ...) are not listed.
insert into tblTable (TableName, TableDesc) values ('SaIntent', '排号登记');
insert into tblTable (TableName, TableDesc) values ('SaOrders', '预订单');
insert into tblTable (TableName, TableDesc) values ('SaContract', '合同');
insert into tblTable (TableName, TableDesc) values ('SaPaymentDtl', '收款明细');
insert into tblTable (TableName, TableDesc) values ('SaVoucherDtl', '凭证明细');
insert into tblTable (TableName, TableDesc) values ('SaSalesFeeDetail', '销售费用明细');
insert into tblTable (TableName, TableDesc) values ('SaPayPlan', '付款计划');
insert into tblTable (TableName, TableDesc) values ('SaCarryOver', '结转清单');
insert into tblTable (TableName, TableDesc) values ('SaRoom', '房间');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaIntent', 'RoomId', 'SaRoom');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaOrders', 'RoomId', 'SaRoom');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaContract', 'RoomsId', 'SaRoom');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaPaymentDtl', 'RoomId', 'SaRoom');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaVoucherDtl', 'RoomId', 'SaRoom');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaPaymentDtl', 'ContractId', 'SaContract');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaSalesFeeDetail', 'ContractId', 'SaContract');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaPayPlan', 'HelpPayTypeId', 'SaHelpPayType');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaPaymentDtl', 'HelpPayTypeId', 'SaHelpPayType');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaRoom', 'ModelId', 'SaModel');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaContract', 'CPayModeId', 'SaPayMode');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaPaymentDtl', 'PayPlanId', 'SaPayPlan');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaCarryOver', 'PayplanId', 'SaPayPlan');
insert into tblField (TableName, FieldName, ReferenceTable) values ('SaVoucherDtl', 'PaymentDtlId', 'SaPaymentDtl');
go

-- A payment detail with its payment, client name, room, contract or order code and item name (as
-- SaPaymentService.GetPaymentDtlContractCode / GetPaymentDtlItemName and SaClientService.GetClientName
-- give them).
create view VSaPaymentDtl as
select pmd.PdId, pmd.PaymentId, pmd.PdDcType, pmd.ClientId, pmd.PdMoneyType, pmd.PdExchangeRate, pmd.PdCash,
	pmd.PdAmount, pmd.PdBalanceMode, pmd.PdClientBank, pmd.PdClientBankNo, pmd.PdBank, pmd.PdBankNo, pmd.PdCheckNo,
	pmd.PdBillNo, pmd.PdPayType, pmd.PdItemType, pmd.RoomId, pmd.ContractId, pmd.OrdersId, pmd.PayPlanId,
	pmd.HelpPayTypeId, pmd.TimeStamp, pmd.PdBalanceModeName, pm.ProjectId,
	case when cp.CpClientId is not null then cp.CpClientName else cf.CfClientName end as ClientName,
	pm.PDate, pm.PPaymentType, pm.State, r.RFullName, r.RName,
	case when pmd.ContractId > 0 then case when c.CContractType = 1 then c.CCode else c.COrderCode end
		when pmd.OrdersId > 0 then o.OCode end as CContractCode,
	case when pmd.PayPlanId > 0 then pp.PpPayMode when pmd.HelpPayTypeId > 0 then hpt.HptName end as PdItemName,
	pm.POperatorId
from SaPaymentDtl pmd
inner join SaPayment pm on pm.PId = pmd.PaymentId
left join SaClientPersonal cp on cp.CpClientId = pmd.ClientId
left join SaClientFirm cf on cf.CfClientId = pmd.ClientId
left join SaRoom r on r.RId = pmd.RoomId
left join SaContract c on c.CId = pmd.ContractId
left join SaOrders o on o.OId = pmd.OrdersId
left join SaPayPlan pp on pp.PpId = pmd.PayPlanId
left join SaHelpPayType hpt on hpt.HptId = pmd.HelpPayTypeId
go

-- View VSaClient: every client, personal or company (the first select names the columns, so a company's
-- post and fax come under CpPost/CpFax), with each project it is registered in (none: project columns null).
create view VSaClient as
select c.CClientType, c.CId as ClientId, p.CpClientName as Name, p.CpPhone as Phone, p.CpAddress as Address,
	p.CpCredentialsId as CardId, p.CpNationality, p.CpPost, p.CpFax, cp.ProjectId, c.CUserName as CUser, c.CDate,
	cp.CpIntention as Intention, cp.CpIntentionDate as IntentionDate, cp.CpId
from SaClient c
join SaClientPersonal p on p.CpClientId = c.CId
left join SaClientProject cp on cp.ClientId = c.CId
union all
select c.CClientType, c.CId, f.CfClientName, f.CfPhone, f.CfFirstAddress,
	f.CfOrgCode, null, f.CfPost, f.CfFax, cp.ProjectId, c.CUserName, c.CDate,
	cp.CpIntention, cp.CpIntentionDate, cp.CpId
from SaClient c
join SaClientFirm f on f.CfClientId = c.CId
left join SaClientProject cp on cp.ClientId = c.CId
go

-- View VSaContract: every contract with its room and its submitted-house balance (none: balance columns null).
create view VSaContract as
select c.CId, c.RoomsId, c.ClientId, r.BuildingId, c.ProjectId, c.CSaleType, c.CSaleArea, c.CUnitPrice, c.CFactPrice,
	c.State, c.COperator, c.CContractDate, c.CGiveDate, c.CRealGiveDate, c.CReturnState, c.CBuildingArea, c.CInnerArea,
	c.CBuchaDate, c.CBuchaInnerArea, c.CBuchaBuildingArea, c.CBuchaPrice, r.RBuildingArea, r.RInnerArea, r.RSaleArea,
	r.RState, r.RSaleType, r.RName, r.RFullName, c.CCode, c.COfficalCode, c.COrderCode, c.CContractType,
	sb.SbBalancePrice, sb.SbId
from SaContract c
join SaRoom r on r.RId = c.RoomsId
left join SaSubmitHouseBalance sb on sb.ContractId = c.CId
go
