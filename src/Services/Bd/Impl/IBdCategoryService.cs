using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;

namespace LanleRel.Services.Bd.Impl
{
    /// <summary>
    /// 型号信息服务接口
    /// </summary>
    interface IBdCategoryService
    {
        /// <summary>
        /// 根据条件查询型号列表
        /// </summary>
        /// <param name="fName">名称</param>
        /// <param name="fRemark">备注</param>
        /// <param name="start">起始位置</param>
        /// <param name="limit">记录长度</param>
        /// <param name="totalCount">总条数</param>
        /// <returns>list列表</returns>
        List<BdCategory> findModelCategories(string fName, string fRemark, int start, int limit, out int totalCount);
        /// <summary>
        /// 根据ID查询实体信息
        /// </summary>
        /// <param name="fId">Id</param>
        /// <returns>型号对象</returns>
        BdCategory findModelCategoryById(string fId);
        /// <summary>
        /// 根据条件查询缺货单状态列表
        /// </summary>
        /// <param name="fName">名称</param>
        /// <param name="start">起始位置</param>
        /// <param name="limit">记录长度</param>
        /// <param name="totalCount">总条数</param>
        /// <returns>list列表</returns>
        List<BdCategory> findInvShortageOrderStatusCategories(string fName, int start, int limit, out int totalCount);
        /// <summary>
        /// 保存/修改型号
        /// </summary>
        /// <param name="accountId">账户</param>
        /// <param name="fId">Id</param>
        /// <param name="fName">名称</param>
        /// <param name="fRemark">备注</param>
        /// <param name="returnFID">返回fId</param>
        void saveOrUpdateModelCategory(string accountId, string fId, string fName, string fRemark, out string returnFID);
        /// <summary>
        /// 删除型号
        /// </summary>
        /// <param name="fId">Id</param>
        void deleteModelCategory(string fId);

        /// <summary>
        /// 根据Type查询基础资料分类列表
        /// </summary>
        /// <param name="FType">分类类型</param>
        /// <returns>分类列表</returns>   
        List<BdCategory> QueryCategoryListByFType(string FType);

        /// <summary>
        /// 通过id查询BdCategory对象
        /// </summary>
        /// <param name="FId">类别Id</param>
        /// <returns>执行结果</returns>
        BdCategory getCategoryByFId(string FId);
        /// <summary>
        /// 通过发类型和名称查询BdCategory对象
        /// </summary>
        /// <param name="FName">类别名称</param>
        /// <param name="FType">类别类型</param>
        /// <returns>BdCategory对象</returns>
        BdCategory getCategory(string FName, string FType);

        /// <summary>
        /// 通过编码和类型查询分类
        /// </summary>
        BdCategory GetCategoryByFNumberAndFType(string FNumber, string FType);

    }
}
