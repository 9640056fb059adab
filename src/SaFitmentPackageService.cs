/*
 * Saves a package with its option rows by deleting the options stored under the package's FId,
 * then attaching the given options so one deep save writes both; also maps a package id to its
 * name.
 */
using System;
using QuariDex.Data;
using QuariDex.Entities;

namespace QuariDex.Services
{	
	///<summary>
	/// An component type implementation of the 'SaFitmentPackage' table.
	///</summary>
	[CLSCompliant(true)]
	public class SaFitmentPackageService : SaFitmentPackageServiceBase
	{

		public SaFitmentPackageService()
		{
		}

		/// <summary>
		/// 针对套餐主表和套餐从表进行保存
		/// </summary>
		/// <param name="entity">套餐主表对象</param>
		/// <param name="PackageOptionDtls">套餐从表集合</param>
		public bool Save(QuariDex.Entities.SaFitmentPackage entity, QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> PackageOptionDtls)
		{
			SaFitmentPackageOptionService service = new SaFitmentPackageOptionService();
			//先删除从表
			QuariDex.Entities.TList<QuariDex.Entities.SaFitmentPackageOption> PackageOptionList = service.GetByFitmentPackageId(entity.FId);

			// Delete is skipped when no options are stored, so it is never passed an empty list.
			if (PackageOptionList.Count > 0)
			{
				service.Delete(PackageOptionList);
			}

			//再重新插入从表集合
			foreach (var item in PackageOptionDtls)
			{

				// Items join the entity's own collection, which the deep save below writes as
				// children of the package.
				entity.SaFitmentPackageOptionCollection.Add(item);
			}

			//再将主从表进行批量提交
			return DataRepository.Provider.SaFitmentPackageProvider.DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<QuariDex.Entities.SaFitmentPackageOption>));
		}

		/// <summary>
		/// 根据套餐ID得到套餐名称
		/// </summary>
		public static string GetFName(int fid)
		{
			SaFitmentPackageService service = new SaFitmentPackageService();

			QuariDex.Entities.SaFitmentPackage model = service.GetByFId(fid);

			if (model == null)
			{
				// A missing package yields an empty string rather than null.
				return "";
			}
			else
			{
				return model.FName;
			}
		}

	}
}
