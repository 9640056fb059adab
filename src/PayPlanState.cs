namespace QuariDex.Services
{
    /// <summary>
    /// 付款计划状态
    /// </summary>
    public enum PayPlanState
    {
        /// <summary>
        /// Normal is 0: plans are saved without a state (SaPayPlanService, SaContractService), and
        /// only a normal plan takes payments. The given SQL of SaPaymentService (pp.state=1 with an
        /// order that was returned or transferred) reads 1 as a plan that is no longer normal.
        /// </summary>
        Normal
    }
}
