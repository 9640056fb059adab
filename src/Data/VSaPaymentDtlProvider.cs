/*
 * Declares an empty view provider for VSaPaymentDtl rows and exposes it on NetTiersProvider
 * through TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class VSaPaymentDtlProviderBaseCore : EntityViewProviderBaseCore<VSaPaymentDtl>
	{
	}

	public partial class NetTiersProvider
	{
		public VSaPaymentDtlProviderBaseCore VSaPaymentDtlProvider { get { return TableProvider<VSaPaymentDtlProviderBaseCore>(); } }
	}
}
