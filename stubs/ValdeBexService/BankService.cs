// Stand-in for the expense service, which can't be had: Service_Bank (the descriptions of
// merchant category codes) on the MCCodes table of the store. Its operations take no user name
// or password, so none is checked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using JalraBex.IntegrationApp.GorillaService_Bank;

namespace ValdeBexService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class BankService : Service_Bank
    {
        private readonly Store store;

        public BankService(Store store)
        {
            this.store = store;
        }

        /// <summary>The description of each known code of the card file format (Source: "CDF", "VCF").</summary>
        public Dictionary<string, string> GetMCCodeDescription(string[] MCCodes, string Source)
        {
            lock (store)
            {
                Dictionary<string, string> descriptions = new Dictionary<string, string>();
                foreach (string code in MCCodes.Where(c => c != null).Distinct())
                {
                    string description = store.Rows("MCCodes").Where(r => Store.Same(Store.Get(r, "Code"), code) && Store.Same(Store.Get(r, "Source"), Source)).Select(r => Store.Get(r, "Description")).FirstOrDefault();
                    if (description != null)
                        descriptions[code] = description;
                }
                return descriptions;
            }
        }

        public TblBankDetail[] GetList() { throw new NotSupportedException("The program does not call this operation."); }

        public TblBankDetail GetBankDetails(int ByBankDetailsId) { throw new NotSupportedException("The program does not call this operation."); }
    }
}
