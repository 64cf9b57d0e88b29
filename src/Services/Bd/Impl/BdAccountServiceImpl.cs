/*
 * Passes account queries straight to the account DAO. For writes, it applies changes to the
 * fetched entity and commits them. It uses one DAO instance, so lookups and Save share the same
 * tracked context.
 */
using System;
using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Dao.Bd;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Comm.Utils;
using LanleRel.Comm;

namespace LanleRel.Services.Bd.Impl
{
    public class BdAccountServiceImpl : IBdAccountService
    {
        IBdAccountDao accountDao = new BdAccountDaoImpl();

        public List<BdAccount> QueryAccountPaggingByParam(PagingParams paggingParams, out int totalCount)
        {
            return accountDao.QueryAccountPaggingByParam(paggingParams, out totalCount);
        }

        public BdAccount GetAccountByFAccount(string account)
        {
            return accountDao.GetAccountByFAccount(account);
        }

        public BdAccount GetAccountByFId(string FId)
        {
            return accountDao.GetAccountByFId(FId);
        }

        public void AddAccount(BdAccount account)
        {
            accountDao.AddAccount(account);
           
            accountDao.Save();
        }

        public void ModifyAccount(BdAccount account)
        {
            // Update, delete and password change each fetch the account by FId and do nothing when
            // no account exists.
            BdAccount ba = accountDao.GetAccountByFId(account.FId);
            if (ba != null)
            {
                ba.FAccount = account.FAccount;
                // The stored password is hashed, so it is rehashed only when the incoming value
                // differs; sending back the stored hash leaves it unchanged.
                if (!ba.FPassword.Equals(account.FPassword))
                {
                    ba.FPassword = MD5Utils.MD5Encrypt(account.FPassword);
                }
                ba.FRoleId = account.FRoleId;
                ba.FStatusId = account.FStatusId;

                accountDao.Save();
            }
        }

        public void DeleteAccount(string FId)
        {
            BdAccount ba = accountDao.GetAccountByFId(FId);
            if (ba != null)
            {
                accountDao.DeleteAccount(ba);
            
                accountDao.Save();
            }
        }

        public void ChangePassword(string FId, string FPassword)
        {
            BdAccount ba = accountDao.GetAccountByFId(FId);
            if (ba != null)
            {
                ba.FPassword = FPassword;

                accountDao.Save();
            }
        }
    }
}
