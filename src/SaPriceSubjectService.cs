/*
 * Builds and saves the list of charge subjects for each project. GetAllPriceSubject loads the
 * stored subjects for system 1 and the project. It then adds unsaved placeholders for payment item
 * types with no row and for the project's help-pay types with no row, and sorts the result.
 * GetPriceName and GetPriceSubjectCode find a display name or a stored subject code for a pair of
 * price type and help-pay type. Save drops entries without a subject code and checks that each
 * referenced help-pay type exists before it calls the base save.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Permissions;
using System.Xml.XPath;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
	///	<summary>
	///	The 'SaPriceSubject' data service object.
	///	</summary>
	[CLSCompliant(true)]
	public class SaPriceSubjectService : SaPriceSubjectServiceBase
	{
	    public SaPriceSubjectService()
		{
		}
  
        /// <summary>
        /// 获取收费项目
        /// </summary>
        /// <param name="projectId">项目ID</param>
        public static TList<SaPriceSubject> GetAllPriceSubject(int projectId)
        {
           SaPriceSubjectService psService = new SaPriceSubjectService();
           SaPriceSubjectQuery filter=new SaPriceSubjectQuery();
           // Both ids are matched as strings; 1 is the only system id this class queries or
           // assigns.
           filter.AppendEquals(SaPriceSubjectColumn.SystemId,"1");
           filter.AppendEquals(SaPriceSubjectColumn.ProjectId,projectId.ToString());
           TList<SaPriceSubject> lstPriceSubject=psService.Find(filter);
           //数据初始化，如果没有，部分要先初始化
           foreach (int psPriceType in Enum.GetValues(typeof(PaymentDtlItemType)))
           {
               //这些类型不需要初始化
               if (psPriceType == (int)PaymentDtlItemType.其他类款
                   || psPriceType == (int)PaymentDtlItemType.客户收款
                   || psPriceType == (int)PaymentDtlItemType.定金)
               {
                   // These three types get no placeholder here; 其他类款 rows come from the help-pay
                   // types further down.
                   continue;
               }

               // A blank subject with only project, system and price type set is added for each
               // remaining enum value not yet stored. This gives one row per type before any code
               // is entered; Save later discards rows that still have no code.
               if (lstPriceSubject.FindAll(SaPriceSubjectColumn.PsPriceType, psPriceType).Count==0)
               {
                   SaPriceSubject obj=new SaPriceSubject();
                   obj.ProjectId=projectId;
                   obj.SystemId = 1;
                   obj.PsPriceType = psPriceType;
                   lstPriceSubject.Add(obj);
               }
           }
           //其他
           SaHelpPayTypeService hptService=new SaHelpPayTypeService();
           SaHelpPayTypeQuery hptfilter = new SaHelpPayTypeQuery();
           hptfilter.AppendEquals(SaHelpPayTypeColumn.ProjectId, projectId.ToString());
           TList<SaHelpPayType> lstHpt = hptService.Find(hptfilter);
           foreach (SaHelpPayType oHpt in lstHpt)
           {
               // One 其他类款 placeholder is added for each help-pay type of the project that has no
               // stored subject. Matching is by HelpPayTypeId alone, whatever the price type.
               if (lstPriceSubject.FindAll(SaPriceSubjectColumn.HelpPayTypeId, oHpt.HptId).Count == 0)
               {
                   SaPriceSubject obj = new SaPriceSubject();
                   obj.ProjectId = projectId;
                   obj.SystemId = 1;
                   obj.HelpPayTypeId = oHpt.HptId;
                   obj.PsPriceType = (int)PaymentDtlItemType.其他类款;
                   lstPriceSubject.Add(obj);
               }
           }
           // The sort keys are given as a column-name string: entries group by help-pay type id,
           // then by price type.
           lstPriceSubject.Sort("HelpPayTypeId, PsPriceType");
           return lstPriceSubject;
        }
        
        /// <summary>
        /// 获取名称
        /// </summary>
        public static string GetPriceName(int psPriceType, int helpPayTypeId)
        {
            //如果helpPayTypeId>0 表示它是其他类的
            if (helpPayTypeId != 0)
            {
                // A non-zero helpPayTypeId wins and psPriceType is ignored.
                return SaHelpPayTypeService.GetHelpPayTypeName(helpPayTypeId);
            }
            else
            {
                // The enum member name itself is the display name; a value that matches no defined
                // member falls through to an empty string.
                foreach (int priceType in Enum.GetValues(typeof(PaymentDtlItemType)))
                {
                    if (psPriceType == priceType)
                    {
                        return ((PaymentDtlItemType)priceType).ToString();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// 获取收费对象真实编号
        /// </summary>
        public static string GetPriceSubjectCode(int psPriceType, int helpPayTypeId, int projectId)
        { 
            SaPriceSubjectService obj=new SaPriceSubjectService();
            SaPriceSubjectQuery filter = new SaPriceSubjectQuery();
            filter.AppendEquals(SaPriceSubjectColumn.SystemId, "1");
            filter.AppendEquals(SaPriceSubjectColumn.ProjectId, projectId.ToString());

            // A zero argument adds no condition on its column, so passing 0 for both returns the
            // code of the first row for the project.
            if (psPriceType != 0)
            {
                filter.AppendEquals(SaPriceSubjectColumn.PsPriceType, psPriceType.ToString());
            }

            if (helpPayTypeId != 0)
            {
                filter.AppendEquals(SaPriceSubjectColumn.HelpPayTypeId, helpPayTypeId.ToString());
            }
            
            TList<SaPriceSubject> lstSubject = obj.Find(filter);
            if (lstSubject.Count > 0)
            {
                // Only the first match is used; "" means no row was found, though a stored code
                // could also be empty.
                return lstSubject[0].PsSubjectCode;
            }
            return "";
        }

        /// <summary>
        /// 保存－清除无效的记录
        /// </summary>
        public override TList<SaPriceSubject> Save(TList<SaPriceSubject> lstDtl)
        {
            // The loop runs backwards so that a removal does not shift entries not yet visited.
            // Entries with a null or empty code, such as unfilled placeholders, are removed from
            // the caller's own list.
            for (int i = lstDtl.Count - 1; i >= 0; i--)
            {
                if (string.IsNullOrEmpty(lstDtl[i].PsSubjectCode))
                {
                    lstDtl.Remove(lstDtl[i]);
                }
            }
            //主要是检验其他类收款中是否为一
            foreach (SaPriceSubject oSubject in lstDtl)
            {
                // A zero id counts as no help-pay type.
                if (oSubject.HelpPayTypeId.HasValue && int.Parse(oSubject.HelpPayTypeId.ToString()) != 0)
                {
                    SaHelpPayTypeService srh = new SaHelpPayTypeService();
                    if (srh.GetByHptId(int.Parse(oSubject.HelpPayTypeId.ToString())) == null)
                    {
                        // This is thrown before anything is saved, but the list has already been
                        // filtered in place by then.
                        throw new ApplicationException("其他类收款不存在");
                    }
                }
            }
            return base.Save(lstDtl);
        }


	}
}
