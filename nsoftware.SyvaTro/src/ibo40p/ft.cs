// The component's internal error (written for the build from what its callers use): a code and a
// message; the public SyvaTro exceptions are built from it.
namespace ibo40p
{
	using System;

	[Serializable]
	public class ft : Exception
	{
		readonly int code;

		public ft(int code, string message) : base(message)
		{
			this.code = code;
		}

		public ft(Exception inner, int code, string message) : base(message, inner)
		{
			this.code = code;
		}

		/// <summary>Wraps another error, keeping its code when it is one of these.</summary>
		public ft(Exception inner) : this(inner, inner is ft ? ((ft)inner).code : -1, inner.Message)
		{
		}

		protected ft(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public int s()
		{
			return code;
		}

		public string W()
		{
			return Message;
		}

		/// <summary>The message of an exception, for embedding in another message.</summary>
		internal static string A(Exception ex)
		{
			return ex == null ? "" : ex.Message;
		}
	}
}
