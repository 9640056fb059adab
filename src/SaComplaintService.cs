/*
 * Adds checks around saving and deleting complaint records on top of the base service. Save throws
 * ApplicationException before storing if it cannot load the complaint (for a nonzero CcId), its
 * client, or a given project or room, or if TimeStampHelper.Check fails. Delete first removes the
 * fault, memo, processing, return-visit and warning records fetched by the complaint's CcId, then
 * deletes the complaint itself. Each lookup creates its own service instance.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

using QuariDex.Data;
using QuariDex.Entities;
namespace QuariDex.Services
{	
	///<summary>
	/// 对象“SaComplaint”的服务层
	///</summary>
	/// 
	[System.CLSCompliant(true)]
	public class SaComplaintService : SaComplaintServiceBase
	{

        public SaComplaintService()
        {
        }
        public override SaComplaint Save(SaComplaint entity)
        {

            // A CcId of 0 skips the existence lookup, so a new complaint goes straight to the
            // timestamp check.
            if (entity.CcId != 0)
            {

                SaComplaint oldEntity = GetByCcId(entity.CcId);
                if (oldEntity == null)
                    throw new System.ApplicationException("投诉信息已经不存在！");

            }
            if (!TimeStampHelper.Check(entity))
                throw new ApplicationException("投诉信息已经被修改或不存在！");

            // The client is always looked up: unlike project and room, ClientId has no condition
            // that skips the check.
            int clientId = entity.ClientId;
            SaClientService clientServer = new SaClientService();
            SaClient clientEntity = clientServer.GetByCId(clientId);
            if (clientEntity == null)
                throw new System.ApplicationException("客户已经不存在！");

            // Only a positive ProjectId is looked up, so zero or an unset project skips the check;
            // for example, ProjectId 7 loads project 7 and throws if it is missing.
            if (entity.ProjectId > 0 && entity.ProjectId!=null)
            {
                int projectId = Convert.ToInt32(entity.ProjectId);
                SaProjectService projectServer = new SaProjectService();
                SaProject projectEntity = projectServer.GetByPId(projectId);
                if (projectEntity == null)
                    throw new System.ApplicationException("项目已经不存在！");
            }

            // Same rule as the project check: only a positive RoomId triggers the room lookup.
            if (entity.RoomId > 0 && entity.RoomId != null)
            {
                int RoomId = Convert.ToInt32(entity.RoomId);
                SaRoomService RoomServer = new SaRoomService();
                SaRoom RoomEntity = RoomServer.GetByRId(RoomId);
                if (RoomEntity == null)
                    throw new System.ApplicationException("房间已经不存在！");
            }


            // Reached only after every check passes, because each failed lookup has already
            // thrown.
            return base.Save(entity);


        }

        #region DeleteList
        public override bool Delete(SaComplaint entity)
        {

            // Related records are deleted before the complaint row, in this order, and the Count
            // check avoids calling Delete with an empty list.
            SaComplaintFaultService claimFaultService = new SaComplaintFaultService();
            TList<SaComplaintFault> claimFaultEntitys = claimFaultService.GetByComplaintId(entity.CcId);

            if (claimFaultEntitys.Count > 0)
                claimFaultService.Delete(claimFaultEntitys);

            SaComplaintMemoService claimMemoService = new SaComplaintMemoService();
            TList<SaComplaintMemo> claimMemoEntitys = claimMemoService.GetByComplaintId(entity.CcId);

            if (claimMemoEntitys.Count > 0)
                claimMemoService.Delete(claimMemoEntitys);

            SaComplaintProcessingService claimProcessingService = new SaComplaintProcessingService();
            TList<SaComplaintProcessing> claimProcessingEntitys = claimProcessingService.GetByComplaintId(entity.CcId);

            if (claimProcessingEntitys.Count > 0)
                claimProcessingService.Delete(claimProcessingEntitys);

            SaComplaintReturnVisitService claimReturnVisitService = new SaComplaintReturnVisitService();
            TList<SaComplaintReturnVisit> claimReturnVisitEntitys = claimReturnVisitService.GetByComplaintId(entity.CcId);

            if (claimReturnVisitEntitys.Count > 0)
                claimReturnVisitService.Delete(claimReturnVisitEntitys);

            SaComplaintWarningService claimWarningService = new SaComplaintWarningService();
            TList<SaComplaintWarning> claimWarningEntitys = claimWarningService.GetByComplaintId(entity.CcId);

            if (claimWarningEntitys.Count > 0)
                claimWarningService.Delete(claimWarningEntitys);








            // The complaint row is deleted last, after each related list fetched by its CcId has
            // been removed.
            return base.Delete(entity);
        }
        #endregion


    }
}
