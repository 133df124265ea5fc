/*
 * Data-access contract that returns a User for a given username and password.
 */
using System;
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IDao
{
    public interface ILoginDao
    {
        User Login(String username, String password);
    }
}
