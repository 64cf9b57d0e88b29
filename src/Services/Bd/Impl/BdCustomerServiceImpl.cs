/*
 * Mostly forwards to the customer DAO, and for lists and writes turns the DAO's result wrapper
 * into return values or exceptions. findCustomerList first looks up the category id for the active
 * customer status and forces it into the query parameters. It then copies each returned customer's
 * identity and contact fields into a view object. A failed DAO result surfaces as a plain
 * Exception carrying the DAO's message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanleRel.Dao.Bd;
using LanleRel.Models;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Comm;
using LanleRel.Models.Bd;
using Ext.Net;

namespace LanleRel.Services.Bd.Impl
{
    public class BdCustomerServiceImpl : IBdCustomerService
    {
        private IBdCustomerDao customerDao = new BdCustomerDaoImpl();

        public void addCustomer(BdCustomer customer)
        {
            customerDao.addCustomer(customer);
        }

        public void delCustomer(BdCustomer customer)
        {
            customerDao.delCustomer(customer);
        }

        public void updateCustomer(BdCustomer customer)
        {
            customerDao.updateCustomer(customer);
        }

        public BdCustomer getCustomerByFId(string FId)
        {
            return customerDao.getCustomerByFId(FId);
        }

        public BdCustomer getCustomerByFName(string FName)
        {
            return customerDao.getCustomerByFName(FName);
        }

        public List<BdCustomer> getCustomerList()
        {
            return customerDao.getCustomerList();
        }

        public List<LanleRel.Models.Bd.BdCustomerView> findCustomerList(CustomerParameters param, out int totalCount)
        {
            List<LanleRel.Models.Bd.BdCustomerView> customerList = new List<LanleRel.Models.Bd.BdCustomerView>();

            //获取有效状态的FId FIND FTYPEID， FNUMBER,Y
            IBdCategoryDao categoryDao = new BdCategoryDaoImpl();
            // The status id comes from the category with the customer-status type and the yes
            // number, and it replaces whatever fStatusID the caller set.
            string validStateFId = categoryDao.QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_CUSTOMER_STATUS_TYPE, ConstData.CUSTOMER_STATUS_YES);

            param.fStatusID = validStateFId;

            //调用客户数据库类型查询客户类
            DAOResult<BdCustomer> result = customerDao.findCustomerList(param, out totalCount);

            if (!result.result)
                throw new Exception(result.msg);

            // Only id, name, number and contact fields are copied; other view fields keep their
            // defaults.
            foreach (BdCustomer item in result.resultSet)
            {
                LanleRel.Models.Bd.BdCustomerView customer = new Models.Bd.BdCustomerView();

                customer.FId = item.FId;
                customer.FName = item.FName;
                customer.FNumber = item.FNumber;
                customer.FContactAddress = item.FContactAddress;
                customer.FContactEmail = item.FContactEmail;
                customer.FContactor = item.FContactor;
                customer.FContactPhone = item.FContactPhone;
                customer.FContactMobile = item.FContactMobile;

                customerList.Add(customer);
            }
            
            return customerList;
        }

        public void saveOrUpdateCustomer(Models.Bd.BdCustomerView customer, out string FId)
        {
            DAOResult<string> daoResult = customerDao.saveOrUpdateCustomer(customer);

            if (!daoResult.result)
                throw new Exception(daoResult.msg);

            // The id is read from the first item of the DAO result.
            FId = daoResult.resultSet.First();
        }

        public void deleteCustomer(string FID)
        {
            DAOResult<string> result = customerDao.deleteCustomer(FID);
            if (!result.result)
                throw new Exception(result.msg);
        }
        
    }
}
