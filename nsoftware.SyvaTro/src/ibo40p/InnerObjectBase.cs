// Base of the component's inner objects (written for the build from what its callers use): owner,
// sync root, charset, timeout, the pending error, configuration settings and disposal.
namespace ibo40p
{
	using System;

	internal class InnerObjectBase : IDisposable
	{
		protected internal object component;
		object syncRoot;
		string charset = "";
		int timeout = 60;
		bool interrupted;
		protected internal ft kp;

		public InnerObjectBase(object parent, object context)
		{
			component = parent;
			syncRoot = context ?? new object();
		}

		public object W() { return syncRoot; }
		public void A(object value) { syncRoot = value; }
		public string v() { return charset; }

		public int kx() { return timeout; }

		public void D(int seconds)
		{
			if (seconds < 0) throw new ft(101, "Timeout cannot be negative.");
			timeout = seconds;
		}

		/// <summary>Records (or, with null, clears) the error the running operation ends with.</summary>
		public void L(ft error)
		{
			kp = error;
		}

		/// <summary>Throws the pending error, if any, clearing it.</summary>
		public void I()
		{
			ft error = kp;
			kp = null;
			if (error != null) throw error;
			if (interrupted)
			{
				interrupted = false;
				throw new ft(143, "Interrupted.");
			}
		}

		/// <summary>Asks the running operation to stop at its next wait.</summary>
		public virtual void D()
		{
			interrupted = true;
		}

		/// <summary>Closes any connection; nothing is open at this level.</summary>
		public virtual void kB()
		{
		}

		/// <summary>Lets pending work run once.</summary>
		public void kN()
		{
			Pump();
		}

		/// <summary>Nothing is pending at this level: a short wait.</summary>
		protected virtual void Pump()
		{
			System.Threading.Thread.Sleep(1);
		}

		// Events of the transport, for the layers above to pass on.
		public virtual void P(byte[] data, bool line) { }
		public virtual void Q(int code, string text) { }
		public virtual void O(string text, int code, string detail, string extra) { }
		public virtual void Y(int code, string text) { }
		public virtual void OI(int direction) { }
		public virtual void x(int direction, long bytes, byte[] data) { }
		public virtual void m(int direction, byte[] data) { }
		public virtual void ON(int direction) { }
		public virtual void f(int code, string text) { }

		/// <summary>Reads ("Name") or writes ("Name=Value") a configuration setting.</summary>
		public string OD(string configurationString)
		{
			return v(new ConfigurationSetting(configurationString ?? ""));
		}

		protected internal virtual string v(ConfigurationSetting setting)
		{
			if (setting.A("Charset") || setting.A("CodePage"))
			{
				if (setting.W()) return charset;
				charset = setting.v();
				return fH.jz;
			}
			throw new ft(101, "Unsupported configuration setting: " + setting.E() + ".");
		}

		public virtual void t(bool disposing)
		{
		}

		public void Dispose()
		{
			t(true);
		}
	}
}
