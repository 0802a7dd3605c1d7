// Stand-in for the expense service, which can't be had: Service_Login (sign-in, employees and
// their managers) on the Users and Managers tables of the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using JalraBex.IntegrationApp.GorillaService_Login;

namespace ValdeBexService
{
    /// <summary>
    /// What the four services share: one store, one operation at a time, and the sign-in check
    /// of the user name and password that each operation is given.
    /// </summary>
    public abstract class StandInService
    {
        protected readonly Store Store;

        protected StandInService(Store store)
        {
            Store = store;
        }

        protected T Run<T>(string username, string password, Func<DataRow, T> work)
        {
            lock (Store)
                return work(Store.SignIn(username, password));
        }

        protected DataRow User(string emailOrCode)
        {
            return Store.Find("Users", "Email", emailOrCode) ?? Store.Find("Users", "EmpCode", emailOrCode);
        }

        protected static string Name(DataRow user)
        {
            return (Store.Get(user, "EmpFirstName") + " " + Store.Get(user, "EmpLastName")).Trim();
        }

        /// <summary>The config labels that apply to a user: those of the user's company and those without a company.</summary>
        protected IEnumerable<DataRow> Labels(DataRow user)
        {
            return Store.Rows("ConfigLabels").Where(r => string.IsNullOrEmpty(Store.Get(r, "CompanyId")) || Store.Get(r, "CompanyId") == Store.Get(user, "CompanyId"));
        }

        /// <summary>The ids of the final statuses of a status category.</summary>
        protected HashSet<string> FinalStatusIds(string category)
        {
            return new HashSet<string>(Store.Rows("Statuses")
                .Where(r => Store.Same(Store.Get(r, "Category"), category) && Store.Same(Store.Get(r, "IsFinalStatus"), "true"))
                .Select(r => Store.Get(r, "StatusId")));
        }

        protected static NotSupportedException NotCalled()
        {
            return new NotSupportedException("The program does not call this operation.");
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class LoginService : StandInService, Service_Login
    {
        public LoginService(Store store) : base(store) { }

        /// <summary>The user's id for a right password, 0 for a wrong one.</summary>
        public int LogOn(string username, string password)
        {
            try
            {
                return Run(username, password, user => Store.Int(user, "UserId"));
            }
            catch (FaultException)
            {
                return 0;
            }
        }

        public bool CheckUserInRole(string username, string roleName, string password)
        {
            throw new NotSupportedException("CheckUserInRole is not called by the program.");
        }

        /// <summary>
        /// Creates the employee, or updates the one with that e-mail; an Action starting with
        /// "Disable" or "Delete" disables it. Refused without an e-mail or name, or for an unknown
        /// employee to disable.
        /// </summary>
        public bool ValidateAndCreate(ImportUserModal importingEmployee, string username, string password)
        {
            return Run(username, password, admin =>
            {
                List<string> errors = new List<string>();
                if (string.IsNullOrWhiteSpace(importingEmployee.Email)) errors.Add("Email is required");
                if (string.IsNullOrWhiteSpace(importingEmployee.EmpFirstName) && string.IsNullOrWhiteSpace(importingEmployee.EmpFullName)) errors.Add("Employee name is required");
                Store.Refuse(errors);

                DataRow user = Store.Find("Users", "Email", importingEmployee.Email);
                string action = (importingEmployee.Action ?? "").Trim();
                if (action.StartsWith("Disable", StringComparison.OrdinalIgnoreCase) || action.StartsWith("Delete", StringComparison.OrdinalIgnoreCase))
                {
                    if (user == null)
                        return false;
                    Store.Set(user, "DisableUser", "YES");
                    return true;
                }
                string oldPassword = user == null ? null : Store.Get(user, "Password");
                if (user == null)
                    user = Store.Add("Users", null, "UserId", Store.NextId("Users", "UserId"));
                Store.Set(user, importingEmployee);
                if (string.IsNullOrEmpty(importingEmployee.Password))
                    Store.Set(user, "Password", oldPassword);
                return true;
            });
        }

        /// <summary>
        /// Assigns (or with an Action starting with "Remove"/"Delete" removes) the manager of an
        /// employee; both must exist.
        /// </summary>
        public bool AssignUserManager(ImportUserManager importingUserManager, string username, string password)
        {
            return Run(username, password, admin =>
            {
                if (User(importingUserManager.UserEmail) == null || User(importingUserManager.ManagerEmail) == null)
                    return false;
                DataRow link = Store.Rows("Managers").FirstOrDefault(r => Store.Same(Store.Get(r, "UserEmail"), importingUserManager.UserEmail) && Store.Same(Store.Get(r, "ManagerEmail"), importingUserManager.ManagerEmail));
                string action = (importingUserManager.Action ?? "").Trim();
                if (action.StartsWith("Remove", StringComparison.OrdinalIgnoreCase) || action.StartsWith("Delete", StringComparison.OrdinalIgnoreCase))
                {
                    if (link == null)
                        return false;
                    Store.Remove(link);
                    return true;
                }
                if (link == null)
                    link = Store.Add("Managers", null);
                Store.Set(link, importingUserManager);
                return true;
            });
        }

        /// <summary>Keeps the vendor number the accounting system gave to the employee.</summary>
        public bool UpdateUserVendorNumber(string username, string employeeEmail, string vendorNumber, string password)
        {
            return Run(username, password, admin =>
            {
                DataRow user = Store.Find("Users", "Email", employeeEmail);
                if (user == null)
                    return false;
                Store.Set(user, "VendorNumber", vendorNumber);
                return true;
            });
        }
    }
}
