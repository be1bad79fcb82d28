/*
 * Describes one IO-Link parameter access by index and subindex and writes its request payload. It
 * also turns the raw result byte back into a ParameterServiceResult, which goes to the caller's
 * callback together with the stored Sender.
 */
using PELTELOR.ElreVia.Core.Online;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
	public class ParameterService : IIOLinkService
	{
		private readonly int index;
		private readonly int subindex;
        private readonly ParameterServiceCallback serviceCallback;

		public IOLinkServices Service { get; set; }

		public int Index
		{
			get { return index; }
		}

		public int Subindex
		{
			get { return subindex; }
		}

		public object Sender { get; set; }
		public byte[] Data { get; set; }

		public IIOLinkServiceCallback Callback
		{
			// Each read creates a new delegate, and every one is bound to ForwardResult on this instance.
			get { return new IIOLinkServiceCallback(ForwardResult); }
		}

		public ParameterService(IOLinkServices service, int index, int subindex, object sender, ParameterServiceCallback callback)
		{
			Service = service;
			this.index = index;
			this.subindex = subindex;
			Sender = sender;
			this.serviceCallback = callback;
            Data = null;
		}

		public void ForwardResult(byte result, byte[] values)
		{
			serviceCallback.Invoke((ParameterServiceResult)result, Sender, values);
		}

		/// <summary>
		/// The payload is the index as 16 bits, then the subindex and the data length as one byte
		/// each, then the data. Convert throws OverflowException for a negative index or one above
		/// 65535, a subindex outside 0 to 255, or more than 255 data bytes. Null or empty Data is
		/// sent as length 0.
		/// </summary>
		public void GetService(IDataNodeWriter dn)
		{
			dn.Write(System.Convert.ToUInt16(Index));
			dn.Write(System.Convert.ToByte(Subindex));

			if (Data != null && Data.Length > 0)
			{
				dn.Write(System.Convert.ToByte(Data.Length));
				dn.Write(Data);
			}
			else
			{
				dn.Write(System.Convert.ToByte(0));
			}
		}
	}
}
