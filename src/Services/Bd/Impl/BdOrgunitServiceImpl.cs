/*
 * Looks up an organisation id by name through the DAO and turns a failed query or an empty result
 * into exceptions, so callers get either an id or an error.
 */
using LanleRel.Comm;
using LanleRel.Dao.Bd;
using LanleRel.Dao.Bd.Impl;
using System;
using System.Linq;


namespace LanleRel.Services.Bd.Impl
{
    public class BdOrgunitServiceImpl:IBdOrgunitService
    {
        //数据访问具体实现

        IBdOrgunitDao orgunitDao = new BdOrgunitDaoImpl();

        //..以下对业务方法进行具体实现

        public string findOrgunitId(string fOrgunitName)
        {
            DAOResult<string> result = orgunitDao.findOrgunitId(fOrgunitName);
            if (!result.result)
            {
                throw new Exception(result.msg);
            }
            //查询结果为空则抛出异常
            if (result.resultSet.Count < 1)
            {
                throw new Exception("该商户信息不存在");

            }

            // When several rows match, the first id in the result set is used.
            return result.resultSet.First();
        }

    }
}
