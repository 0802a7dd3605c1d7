// Licence checks and owner interfaces of the component (written for the build from what the
// components call). No licence is installed and no key is made, so the checks refuse: a component
// is only built when a licence provider grants it, which none here does.
namespace ibo40p
{
	using System;
	using System.ComponentModel;

	/// <summary>Runtime-key checks, by product number and component type.</summary>
	internal static class P
	{
		/// <summary>
		/// Checks a runtime key given to a component. Keys are issued with a licence, and no
		/// licence (hence no key) exists here, so every key is refused.
		/// </summary>
		internal static void g(int product, Type type, string key)
		{
			if (string.IsNullOrEmpty(key))
				throw new LicenseException(type, null, "No runtime license key was given for " + type.Name + ".");
			throw new LicenseException(type, null, "The runtime license key given for " + type.Name + " is not valid.");
		}

		/// <summary>Derives a runtime key from the installed development licence; none is installed.</summary>
		internal static string O(int product, Type type, ref int details)
		{
			details = 0;
			throw new LicenseException(type, null, "No development license of " + type.Name + " is installed on this machine.");
		}

		/// <summary>What every licence provider of the component answers: no licence.</summary>
		internal static License Refuse(Type type, object instance, bool allowExceptions)
		{
			if (allowExceptions)
				throw new LicenseException(type, instance, "No license of " + type.Name + " is installed on this machine.");
			return null;
		}
	}

	/// <summary>Machine identity for the "NodeID" setting.</summary>
	internal static class Q
	{
		internal static string g()
		{
			byte[] hash = fs.H(6, fs.kP(Environment.MachineName));
			return fs.kf(fs.H(8, hash)).Substring(0, 16).ToUpperInvariant();
		}
	}

	/// <summary>The licence context used in a hosted web process: it holds no saved keys.</summary>
	internal class k : LicenseContext
	{
		public override LicenseUsageMode UsageMode
		{
			get { return LicenseUsageMode.Runtime; }
		}

		public override string GetSavedLicenseKey(Type type, System.Reflection.Assembly resourceAssembly)
		{
			return null;
		}
	}

	/// <summary>Events every component raises.</summary>
	internal interface QA
	{
		void FireConnectionStatus(string connectionEvent, int statusCode, string description);
		void FireError(int errorCode, string description);
		void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept);
		void FireSSLStatus(string message);
	}

	internal interface BH : QA { }
	internal interface Bv : QA { }
	internal interface BB : QA { }

	internal interface Bs : QA
	{
		void FireSyncPayees(string payeeAggregate, string payeeTxType, string payeeId, string payeeIdScope, string payeeListId, string payeeAccount, string payeeName, string payeeAddr1, string payeeAddr2, string payeeAddr3, string payeeCity, string payeeState, string payeePostalCode, string payeeCountry, string payeePhone);
		void FireSyncPayments(string paymentAggregate, string paymentTxType, string paymentId, string payeeId, string payeeListId, string payeeAccount, string payeeAggregate, string paymentAmount, string fromAccountId, string paymentStatus, string paymentDate);
	}
}
