namespace XmlLib
{
	using System;

	using EIBA.Interop;
	using EIBA.Interop.EtecDOM;


	public partial class HelperEtsApi
	{
		/// <summary>
		/// Links the object to the group address that the import file names by sGroupAddressId
		/// (the unique name without its "id-" prefix). The address is taken from the device's
		/// project when the unique name is found there; otherwise the file's group address list
		/// gives its number, and the address is found or created in the project's main and
		/// middle groups. A link that cannot be made is logged and counted in nErrorCount.
		/// </summary>
		public void SetAssociation(ref IDeviceCommunicationObject oCO, GroupAddressTypeList oGroupAddressListExport, string sGroupAddressId, bool bSend, ref IDevice theDevice, ref ushort nErrorCount)
		{
			try
			{
				HelperLogging.LogInfoString(string.Format("SetAssociation called (CO: {0}, GA-ID: {1}, Send: {2})", oCO.Name, sGroupAddressId, bSend.ToString()));

				IGroupAddress oGA = FindGroupAddressFromUniqueName(sGroupAddressId, theDevice);
				if (oGA == null && oGroupAddressListExport != null)
				{
					GroupAddressType oGroupAddressExport = FindGroupAddressInExportList(sGroupAddressId, oGroupAddressListExport);
					if (oGroupAddressExport != null)
					{
						oGA = FindOrCreateGroupAddress((short) oGroupAddressExport.Attributes.Address.Value, ref theDevice);
					}
				}

				if (oGA == null)
				{
					HelperLogging.LogErrorString("ErrorSetAssociation: group address not found, GA-ID=" + sGroupAddressId);
					nErrorCount++;
					return;
				}

				oCO.Associations.Add(oGA, bSend);
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("ErrorSetAssociation: " + e.Message + e.StackTrace);
				nErrorCount++;
			}
		}
	}
}
