/*
 * Declares an empty view provider for VSaClient rows and exposes it on NetTiersProvider through
 * TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class VSaClientProviderBaseCore : EntityViewProviderBaseCore<VSaClient>
	{
	}

	public partial class NetTiersProvider
	{
		public VSaClientProviderBaseCore VSaClientProvider { get { return TableProvider<VSaClientProviderBaseCore>(); } }
	}
}
