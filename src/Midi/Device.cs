/*
 * Gives devices a read-only name fixed by a derived constructor, plus an exception type carrying a
 * message.
 */
using System;

namespace Midi
{
	public class DeviceBase
	{
		string name;

		protected DeviceBase(string name)
		{
			this.name = name;
		}

		public string Name { get { return name; } }
	}

	public class DeviceException : System.ApplicationException
	{
		public DeviceException(string message) : base(message) { }
	}
}
