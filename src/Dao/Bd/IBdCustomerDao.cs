using System.Collections.Generic;
using LanleRel.Comm;
using LanleRel.Models;
using LanleRel.Models.Bd;

namespace LanleRel.Dao.Bd
{
    /// <summary>
    /// Internal. There are two write styles here. addCustomer, delCustomer and updateCustomer take
    /// the BdCustomer entity and return nothing. saveOrUpdateCustomer takes a BdCustomerView,
    /// deleteCustomer takes only the id, and both return DAOResult of string. findCustomerList
    /// wraps its rows in DAOResult and gives the total through totalCount.
    /// </summary>
    interface IBdCustomerDao
    {
        /// <summary>
        /// 添加
        /// </summary>
        void addCustomer(BdCustomer customer);
        /// <summary>
        /// 删除
        /// </summary>
        void delCustomer(BdCustomer customer);
        //修改
        void updateCustomer(BdCustomer customer);
        /// <summary>
        /// 通过id查找
        /// </summary>
        /// <param name="FId">客户ID</param>
        BdCustomer getCustomerByFId(string FId);
        /// <summary>
        /// 通过名称查找
        /// </summary>
        BdCustomer getCustomerByFName(string FName);
        /// <summary>
        /// 获取列表
        /// </summary>
        List<BdCustomer> getCustomerList();
        /// <summary>
        /// 带条件查询客户列表
        /// </summary>
        /// <param name="param">客户相关属性类</param>
        /// <param name="totalCount">总数</param>
        /// <returns>客户列表</returns>
        DAOResult<BdCustomer> findCustomerList(CustomerParameters param, out int totalCount);
        /// <summary>
        /// 保存/修改客户信息
        /// </summary>
        /// <param name="customer">客户信息实体</param>
        /// <returns>执行结果</returns>
        DAOResult<string> saveOrUpdateCustomer(BdCustomerView customer);
        /// <summary>
        /// 删除客户
        /// </summary>
        /// <param name="FID">客户ID</param>
        /// <returns>执行结果</returns>
        DAOResult<string> deleteCustomer(string FID);
    }
}
