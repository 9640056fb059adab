/*
 * Declares an empty view provider for VSaContract rows and exposes it on NetTiersProvider through
 * TableProvider.
 */
using System;
using QuariDex.Entities;

namespace QuariDex.Data.Bases
{
	public class VSaContractProviderBaseCore : EntityViewProviderBaseCore<VSaContract>
	{
	}

	public partial class NetTiersProvider
	{
		public VSaContractProviderBaseCore VSaContractProvider { get { return TableProvider<VSaContractProviderBaseCore>(); } }
	}
}
