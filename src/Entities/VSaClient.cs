using System;

namespace QuariDex.Entities
{
	/// <summary>A row of the view VSaClient: a client (personal or company) with each project it is registered in.</summary>
	[Serializable]
	public class VSaClient : EntityBase
	{
		public int CClientType { get; set; }
		public int ClientId { get; set; }
		public string Name { get; set; }
		public string Phone { get; set; }
		public string Address { get; set; }
		public string CardId { get; set; }
		public string CpNationality { get; set; }
		public string CpPost { get; set; }
		public string CpFax { get; set; }
		public int? ProjectId { get; set; }
		public string CUser { get; set; }
		public DateTime? CDate { get; set; }
		public int? Intention { get; set; }
		public DateTime? IntentionDate { get; set; }
		public int? CpId { get; set; }
	}
}
