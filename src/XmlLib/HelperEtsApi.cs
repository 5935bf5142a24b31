/*
 * Moves data between a device in the host tool's object model and the plug-in's XML data. It
 * exports device attributes, parameter values, communication object flags and group address links
 * to an XML file with a checksum, and reads such a file back after checking manufacturer, device
 * type and version. ImportFromFile fills an ApplicationExport, which
 * SetBlobParameterDataFromImport and SetCoAndGaDataFromImport then apply to the blob and to the
 * device's communication objects. The parameter blob is stored on the device as UTF-16 bytes under
 * one ext-data key; SaveBlobData shortens long tag names and LoadBlob restores them. Communication
 * objects are matched on both sides by the same "number_parentValue" key, and the code that reads
 * the blob or shows error boxes needs SetApplProgHandle called first.
 */
namespace XmlLib
{
	using System;
	using System.Collections;

	using System.Windows.Forms;
	using System.Drawing;

	using System.IO;
	using System.Xml;
	using System.Text;
	
	using GenericPlugIn;
	
	using EIBA.Interop;
	using EIBA.Interop.EtecDOM;

	using HelperApplicationProgramNameSpace;


	public partial class HelperEtsApi
	{
		/// <summary>
		/// Static, so it is shared by every instance: SetWindowOwner on any instance changes the
		/// owner of all message boxes this class shows.
		/// </summary>
		private static IWin32Window _oWindowOwner = null;
		/// <summary>
		/// Also static: the device constructor overwrites it for all instances, and the
		/// parameterless constructor leaves whatever was set before. The internal getters below
		/// return "?" while it is null.
		/// </summary>
		private static EIBA.Interop.EtecDOM.IDevice _theDevice = null; //for API use

		/// <summary>
		/// Source of the parameter blob, the memory image and the localized strings. It is set only
		/// through SetApplProgHandle and is dereferenced directly by the export, import, blob and
		/// error-box code, so it must be set before any of those run.
		/// </summary>
		private HelperApplicationProgram _helperApplProg;
		private Helper _Helper = new Helper();

		public HelperEtsApi(IDevice theDevice)
		{
			_theDevice = theDevice;
		}

		public HelperEtsApi()
		{
		}

		public void SetApplProgHandle(HelperApplicationProgram helperApplProg)
		{
			_helperApplProg = helperApplProg;
		}

		public void SetWindowOwner(IWin32Window oWindowOwner)
		{
			_oWindowOwner = oWindowOwner;
		}

		/// <summary>
		/// Splits a 16-bit group address into three levels: the top five bits give the main group
		/// (0 to 31), the next three bits the middle group (0 to 7) and the low byte the address (0
		/// to 255). For 0x0A05 (2565) the masks give 0x0800 &gt;&gt; 11 = 1, 0x0200 &gt;&gt; 8 = 2
		/// and 0x05, so 1/2/5.
		/// </summary>
		public void Number2GroupAddress(short nAddress, out byte nMain, out byte nMiddle, out byte nLow)
		{
			nMain = (byte)((nAddress & 0xF800) >> 11);
			nMiddle = (byte)((nAddress & 0x0700) >> 8);
			nLow = (byte)(nAddress & 0x00FF);			
		}
		
		/// <summary>
		/// Writes the device attributes, the current parameter values from the blob and the
		/// communication object data to sFilename, then runs the checksum on the saved file. Any
		/// exception is logged and shown in an error box rather than passed on, so the caller gets
		/// no signal of failure.
		/// </summary>
		public void ExportToFile(ArrayList alVisibleCOs, IDevice theDevice, string sFilename)
		{
			HelperLogging.LogInfoString("ExportToFile");
			try
			{
				//create root element and import file header 
				ApplicationExport oExport = new ApplicationExport();
				oExport.Attributes.xsi.StringValue = "http://www.w3.org/2001/XMLSchema-instance";
				oExport.Attributes.noNamespaceSchemaLocation.StringValue = "I:\\Projekte\\_TDD\\xmlFiles\\GenericPlugIn.xsd";

				// Optional texts are copied only when present; otherwise the export attributes
				// keep their defaults.
				if (theDevice.ProductName != null)
				{
					oExport.Attributes.Name.StringValue = theDevice.ProductName.ToString();	
				}

				if (theDevice.ApplicationProgram.Manufacturer.Name != null)
				{
					oExport.Attributes.Manufacturer.StringValue = theDevice.ApplicationProgram.Manufacturer.Name.ToString();
				}

				// Device type, version and completion status are narrowed to the widths of the
				// file attributes. ImportFromFile later compares the file's Number and Version
				// against these same casts.
				oExport.Attributes.Number.Value = (ushort) theDevice.ApplicationProgram.DeviceType;
				oExport.Attributes.Version.Value = (byte) theDevice.ApplicationProgram.Version;
				oExport.Attributes.DeviceCompletionStatus.Value = (int) theDevice.CompletionStatus;
				
				if (theDevice.Description != null)
					oExport.Attributes.Description.StringValue = theDevice.Description.ToString();
				if (theDevice.Comment != null)
					oExport.Attributes.Comment.StringValue = theDevice.Comment.ToString();
				if (theDevice.InstallationHints != null)
					oExport.Attributes.InstallationHint.StringValue = theDevice.InstallationHints.ToString();

				oExport.Attributes.LastModified.Value = DateTime.Now;

				//PI's values
				//check if PI's values exist, otherwise export meangleses ...
				oExport._listParameterInstanceRefsType.AddNewParameterInstanceRefs();

				// Only the first settings entry and its first reference list are read. References
				// with an empty Id are skipped, and only the first Value of each reference is
				// exported.
				if ((_helperApplProg.Blob.CurrentSettings.First.ParameterInstanceRefs != null) &&
					(_helperApplProg.Blob.CurrentSettings.First.ParameterInstanceRefs.Count > 0))
				{
					for(int i = 0; i < _helperApplProg.Blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef.Count; i++)
					{
						if (_helperApplProg.Blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef[i].Attributes.Id.StringValue.Length > 0)
						{
							ParameterInstanceRef_tType oParamRef = oExport.ParameterInstanceRefs.First._listParameterInstanceRefType.AddNewParameterInstanceRef_t();
							oParamRef.Attributes.Id.StringValue = _helperApplProg.Blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef[i].Attributes.Id.StringValue;
							oParamRef.Attributes.RefId.StringValue = _helperApplProg.Blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef[i].Attributes.RefId.StringValue;
							if (_helperApplProg.Blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef[i]._listValueType.Count > 0)
							{
								oParamRef._listValueType.AddNewValue();
								oParamRef.Value.First.ElementValue = _helperApplProg.Blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef[i].Value.First.ElementValue;
							}
						}
					}
				}

				// Adds the communication object and group address lists to oExport before it is
				// serialized. Errors in there are reported inside that method and do not stop the
				// file from being written.
				SaveGroupAddressDataForExport(alVisibleCOs, theDevice, ref oExport);

				//create a new xml documant
				XmlDocument doc = new XmlDocument();
				oExport.Save(doc,doc.DocumentElement);
				doc.Save(sFilename);

				//calculate checksum and write it to the arxml file
				uint crc = 0;
				// The checksum is computed over the file on disk, so it must run after doc.Save.
				// ImportFromFile rejects files that fail HelperStatic.CheckFileChecksum.
				FileChecksum.Checksum.CalculateChecksum(sFilename, ref crc, FileChecksum.HashOptions.WriteChecksum);
			}
			catch (Exception e)
			{
				HelperLogging.LogErrorString("Export failed: " + e.Message + e.StackTrace);
				using(MyMessageBox oMsgBox =new MyMessageBox("ExportFailed", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
			}
		}

		/// <summary>
		/// Indexes every device communication object by "number_parentValue" (number 5 with parent
		/// value 2 gives "5_2"). Each visible object with a matching key then has its flags, data
		/// type, priority, description and send/receive links exported, plus one group address
		/// entry per link. A duplicate key makes Hashtable.Add throw before the lists are created,
		/// so oExport is left without object or group address lists after the error box.
		/// </summary>
		public void SaveGroupAddressDataForExport(ArrayList alVisibleCOs, IDevice theDevice, ref ApplicationExport oExport)
		{
			HelperLogging.LogInfoString("SaveGroupAddressDataForExport");
			try
			{
				Hashtable htAllCOs = new Hashtable();
				if (theDevice.DeviceCommunicationObjects != null)
				{
					foreach(IDeviceCommunicationObject oDevCO in theDevice.DeviceCommunicationObjects)
					{
						htAllCOs.Add(oDevCO.CommunicationObject.Number.ToString() + "_" + oDevCO.CommunicationObject.ParentParameterValue.ToString(), oDevCO);
					}
				}

				oExport._listComObjectInstanceRefsType.AddNewComObjectInstanceRefs();
				oExport._listGroupAddressesType.AddNewGroupAddresses();

				// Visible objects without a CO definition, or whose key has no device object, are
				// skipped silently.
				for(int i = 0; i < alVisibleCOs.Count; i++)
				{
					CommObject oCommObj = (CommObject) alVisibleCOs[i];
					if (oCommObj.GetCo != null)
					{
						uint parentValue = oCommObj.ParentValue;
						uint number = Helper.GetHexDecUintValueFromString(oCommObj.GetCo.Attributes.Number.Value);
						string text = oCommObj.Text;
						string key = number.ToString() + "_" + parentValue.ToString();

						if (htAllCOs.ContainsKey(key))
						{
							IDeviceCommunicationObject oCO = (IDeviceCommunicationObject)htAllCOs[key];
							ComObjectInstanceRefType oCoInstRef = oExport.ComObjectInstanceRefs.First._listComObjectInstanceRefType.AddNewComObjectInstanceRef();
							oCoInstRef._listConnectionsType.AddNewConnections();

							oCoInstRef.Attributes.RefId.StringValue = oCommObj.IdCoRef.ToString();
							// Each flag is written as the text "Enabled" or "Disabled".
							// SetCoDataFromImport treats any text other than "Enabled" as false.
							oCoInstRef.Attributes.ReadFlag.StringValue = oCO.ReadEnabled ? "Enabled" : "Disabled";
							oCoInstRef.Attributes.WriteFlag.StringValue = oCO.WriteEnabled ? "Enabled" : "Disabled";
							oCoInstRef.Attributes.TransmitFlag.StringValue = oCO.TransmissionEnabled ? "Enabled" : "Disabled";
							oCoInstRef.Attributes.UpdateFlag.StringValue = oCO.UpdateEnabled ? "Enabled" : "Disabled";
							oCoInstRef.Attributes.CommunicationFlag.StringValue = oCO.CommunicationEnabled ? "Enabled" : "Disabled";

							if (oCO.EibDataType != null)
							{
								// Fixed low word used when the device object has no subtype. It is
								// packed below the type exactly as a real subtype ID would be.
								uint uiDataSubType = 0xE123u;
								
								if (oCO.EibDataSubtype != null)
								{
									uiDataSubType = (uint) oCO.EibDataSubtype.ID; 
								}

								// Packs the data type into one int: the type ID gets bit 15 set
								// and moves to the high word, and the subtype fills the low word.
								// Type 1 with subtype 2 gives ((0x0001 | 0x8000) << 16) | 0x0002 =
								// 0x80010002. The set top bit tells SetCoDataFromImport to match
								// by ID.
								uint uiDataType = (uint) oCO.EibDataType.ID;
								uiDataType |= 0x8000u;
								uiDataType <<= 16;
								oCoInstRef.Attributes.DataType.Value = (int) (uiDataType | uiDataSubType);
							}

							// Stored as the numeric enum value and cast back to
							// EtecTransmissionPriority on import.
							oCoInstRef.Attributes.Priority.Value = (int) oCO.TransmissionPriority;
							
							if (oCO.Description != null)
							{
								oCoInstRef.Attributes.Description.StringValue = oCO.Description;
							}

							// Send associations go to the Send list and all others to Receive.
							// Both refer to the group address as "id-" plus its unique name, and
							// import strips that three-character prefix again with Substring(3).
							foreach(IAssociation oAssociation in oCO.Associations)
							{
								if (oAssociation.Send)
								{
									Connection_tType oSend = oCoInstRef.Connections.First._listSendType.AddNewConnection_t();
									oSend.Attributes.GroupAddressRefId.StringValue = "id-" + oAssociation.GroupAddress.UniqueName;
								}
								else
								{
									Connection_tType oReceive = oCoInstRef.Connections.First._listReceiveType.AddNewConnection_t();
									oReceive.Attributes.GroupAddressRefId.StringValue = "id-" + oAssociation.GroupAddress.UniqueName;
								}

								// A group address entry is added for every association, so an
								// address linked to several objects appears several times in the
								// export list. Its Address holds the numeric group address as
								// text.
								GroupAddressType oGroupAddressType = oExport.GroupAddresses.First._listGroupAddressType.AddNewGroupAddress();

								if (oAssociation.GroupAddress.UniqueName != null)
								{
									oGroupAddressType.Attributes.Id.StringValue = "id-" + oAssociation.GroupAddress.UniqueName.ToString();
								}

								if (oAssociation.GroupAddress.Name != null)
								{
									oGroupAddressType.Attributes.Name.StringValue = oAssociation.GroupAddress.Name.ToString();
								}

								if (oAssociation.GroupAddress.Comment != null)
								{
									oGroupAddressType.Attributes.Comment.StringValue = oAssociation.GroupAddress.Comment.ToString();
								}

								if (oAssociation.GroupAddress.Description != null)
								{
									oGroupAddressType.Attributes.Description.StringValue = oAssociation.GroupAddress.Description.ToString();
								}

								oGroupAddressType.Attributes.CentralFunction.Value = oAssociation.GroupAddress.Central;
								oGroupAddressType.Attributes.PassThrough.Value = oAssociation.GroupAddress.PassThrough;
								oGroupAddressType.Attributes.Address.StringValue = oAssociation.GroupAddress.GroupAddress.ToString();
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("Export group address failed: " + e.Message + e.StackTrace);
				using(MyMessageBox oMsgBox =new MyMessageBox("ExportGroupAddressFailed", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
			}
		}

		/// <summary>
		/// Validates sFilename, loads it into oExport and copies the device-level attributes onto
		/// theDevice. It returns false if the file is missing, fails the checksum, cannot be
		/// parsed, or names a different manufacturer, a different device type or a newer version;
		/// the cases handled here show a message box first. Parameter and object data are applied
		/// separately from the filled oExport.
		/// </summary>
		public bool ImportFromFile(ref IDevice theDevice, ref ApplicationExport oExport, string sFilename)
		{
			HelperLogging.LogInfoString("ImportFromFile called...");

			if (!File.Exists(sFilename))
			{
				using(MyMessageBox oMsgBox =new MyMessageBox(_helperApplProg.GetPlugInLanguageString("ImportFileNotFound") + ": " + sFilename, _helperApplProg.GetPlugInLanguageString("Error"), MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.NoTranslation))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
				return false;
			}
			// Checked before the XML is parsed; a failing file returns false without a message box
			// from this method.
			if (!HelperStatic.CheckFileChecksum(sFilename))
			{
				return false;
			}

			try
			{
				System.Xml.XmlDocument doc;
				doc = new System.Xml.XmlDocument();
				doc.Load(sFilename);
				XmlElement root = Utils.GetRootElement(doc);
				oExport.Load(root);

				HelperLogging.LogInfoString(String.Format("ImportFromFile - File attributes: {0}, {1}{2}, {3}",
					oExport.Attributes.Manufacturer.Value,
					oExport.Attributes.Number.Value.ToString("X4"),
					oExport.Attributes.Version.Value.ToString("X2"),
					oExport.Attributes.Name.StringValue));

				HelperLogging.LogInfoString(String.Format("ImportFromFile - ETS  attributes: {0}, {1}{2}, {3}",
					theDevice.ApplicationProgram.Manufacturer.Name.ToString(),
					theDevice.ApplicationProgram.DeviceType.ToString("X4"),
					theDevice.ApplicationProgram.Version.ToString("X2"),
					theDevice.ProductName.ToString()));

				// The manufacturer is compared by name text, and only when the device has a name.
				if (theDevice.ApplicationProgram.Manufacturer.Name != null)
				{
					if (oExport.Attributes.Manufacturer.StringValue != theDevice.ApplicationProgram.Manufacturer.Name.ToString())
					{
						string sData = _helperApplProg.GetPlugInLanguageString("WrongManufacturerDataInImportFile") + System.Environment.NewLine
							+ _helperApplProg.GetPlugInLanguageString("expected") + ": " + theDevice.ApplicationProgram.Manufacturer.Name.ToString() + System.Environment.NewLine
							+ _helperApplProg.GetPlugInLanguageString("found") + ": " + oExport.Attributes.Manufacturer.StringValue;
						using(MyMessageBox oMsgBox = new MyMessageBox(sData, _helperApplProg.GetPlugInLanguageString("Error"), MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.NoTranslation))
						{
							oMsgBox.ShowDialog(_oWindowOwner);
						}
						return false;
					}
				}

				// Device types must match exactly. The message shows type and version together as
				// six hex digits, so type 0A12 with version 05 reads "0A1205".
				if (oExport.Attributes.Number.Value != (ushort) theDevice.ApplicationProgram.DeviceType)
				{
					string sData = _helperApplProg.GetPlugInLanguageString("WrongDeviceTypeInImportFile") + System.Environment.NewLine
						+ _helperApplProg.GetPlugInLanguageString("expected") + ": " + theDevice.ApplicationProgram.DeviceType.ToString("X4") + theDevice.ApplicationProgram.Version.ToString("X2") + " (" + theDevice.ProductName.ToString() + ")" + System.Environment.NewLine
						+ _helperApplProg.GetPlugInLanguageString("found") + ": " + oExport.Attributes.Number.Value.ToString("X4") + oExport.Attributes.Version.Value.ToString("X2") + " (" + oExport.Attributes.Name.StringValue + ")";
					using(MyMessageBox oMsgBox =new MyMessageBox(sData, _helperApplProg.GetPlugInLanguageString("Error"), MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.NoTranslation))
					{
						oMsgBox.ShowDialog(_oWindowOwner);
					}
					return false;
				}

				// Files with an older or equal version are accepted and newer ones are not:
				// version 0x12 against a device at 0x11 is rejected, while 0x10 is loaded.
				if (oExport.Attributes.Version.Value > (byte)theDevice.ApplicationProgram.Version)
				{
					string sData = _helperApplProg.GetPlugInLanguageString("WrongVersionInImportFile") + System.Environment.NewLine
						+ _helperApplProg.GetPlugInLanguageString("expected") + ": " + theDevice.ApplicationProgram.Version.ToString("X2") + System.Environment.NewLine
						+ _helperApplProg.GetPlugInLanguageString("found") + ": " + oExport.Attributes.Version.Value.ToString("X2");
					using(MyMessageBox oMsgBox =new MyMessageBox(sData, _helperApplProg.GetPlugInLanguageString("Error"), MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.NoTranslation))
					{
						oMsgBox.ShowDialog(_oWindowOwner);
					}

					return false;
				}

				// The completion status is taken from the file unconditionally. The texts below
				// overwrite the device only when the file's value is non-empty, so an empty text
				// in the file keeps the device's current one.
				theDevice.CompletionStatus = (EtecCompletionStatus) oExport.Attributes.DeviceCompletionStatus.Value;

				if (oExport.Attributes.Description.StringValue.Length > 0)
				{
					theDevice.Description = oExport.Attributes.Description.StringValue;
				}
				if (oExport.Attributes.Comment.StringValue.Length > 0)
				{
					theDevice.Comment = oExport.Attributes.Comment.StringValue;
				}
				if (oExport.Attributes.InstallationHint.StringValue.Length > 0)
				{
					theDevice.InstallationHints = oExport.Attributes.InstallationHint.StringValue;
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("Wrong data in import file: " + e.Message + e.StackTrace);
				using(MyMessageBox oMsgBox =new MyMessageBox("WrongDataInImportFile", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.TranslateText))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
				return false;
			}

			return true;
		}

		/// <summary>
		/// Copies the file's save time and a fixed description into the blob's current settings. It
		/// then merges each imported parameter reference into the blob's first reference list
		/// through Helper.SetInstanceParameterRefFromImport. Any exception gives an error box and
		/// false.
		/// </summary>
		public bool SetBlobParameterDataFromImport(ApplicationExport oExport, ref ApplicationProgramInstance Blob)
		{
			try
			{
				HelperLogging.LogInfoString("SetBlobParameterDataFromImport called");

				//Set restoring time
				Blob.CurrentSettings.First.Attributes.LastModified.Value = oExport.Attributes.LastModified.Value;
				Blob.CurrentSettings.First.Attributes.Description.Value = "Imported by Generic PlugIn";

				// Both counts are checked before .First is read, so a file without references only
				// updates the timestamp and the description.
				if (oExport._listParameterInstanceRefsType.Count > 0 && oExport.ParameterInstanceRefs.First._listParameterInstanceRefType.Count > 0)
				{
					if (Blob.CurrentSettings.First.ParameterInstanceRefs.First._listParameterInstanceRef1Type.Count == 0)
						Blob.CurrentSettings.First.ParameterInstanceRefs.First._listParameterInstanceRef1Type.AddNewParameterInstanceRef_t();

					for (int j = 0; j < oExport.ParameterInstanceRefs.First.ParameterInstanceRef.Count; j++)
					{
						ParameterInstanceRef_tType oImportParamInstanceRef = oExport.ParameterInstanceRefs.First.ParameterInstanceRef[j];

						Helper.SetInstanceParameterRefFromImport(oImportParamInstanceRef, Blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef);
					}
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("Wrong data in import file: " + e.Message + e.StackTrace);
				using(MyMessageBox oMsgBox =new MyMessageBox("WrongDataInImportFile", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.TranslateText))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
				return false;
			}

			return true;
		}

		/// <summary>
		/// Removes every association of a visible object; null and hidden objects are left alone.
		/// SetCoAndGaDataFromImport calls it for each device object before it re-creates links from
		/// the file.
		/// </summary>
		public void DeleteAllAssociations(IDeviceCommunicationObject oCO)
		{
			HelperLogging.LogInfoString(string.Format("DeleteAllAssociations called (CO: {0})", oCO != null ? oCO.Name : "null"));
			if (oCO != null && oCO.Visible)
			{
				foreach(IAssociation oDevAssoc in oCO.Associations)
				{
					oDevAssoc.Delete();
				}
			}
		}

		/// <summary>
		/// Overwrites the object's five flags, priority and description from the import entry, then
		/// resolves the packed data type against the data types known to the object's DOM root.
		/// Errors are logged and shown but not rethrown, so the caller goes on with the next
		/// object.
		/// </summary>
		public void SetCoDataFromImport(ref IDeviceCommunicationObject oCO, ComObjectInstanceRefType oCoInstRefExport)
		{
			try
			{
				HelperLogging.LogInfoString(string.Format("SetCoDataFromImport called (CO: {0}, Ref: {1})", oCO.Name, oCoInstRefExport.Attributes.RefId.StringValue));
				// Only the exact text "Enabled" sets a flag; an empty or any other value clears
				// it.
				oCO.ReadEnabled = (oCoInstRefExport.Attributes.ReadFlag.StringValue == "Enabled" ? true : false);
				oCO.WriteEnabled = (oCoInstRefExport.Attributes.WriteFlag.StringValue == "Enabled" ? true : false);
				oCO.TransmissionEnabled = (oCoInstRefExport.Attributes.TransmitFlag.StringValue == "Enabled" ? true : false);
				oCO.UpdateEnabled = (oCoInstRefExport.Attributes.UpdateFlag.StringValue == "Enabled" ? true : false);
				oCO.CommunicationEnabled = (oCoInstRefExport.Attributes.CommunicationFlag.StringValue == "Enabled" ? true : false);
				oCO.TransmissionPriority = (EtecTransmissionPriority) oCoInstRefExport.Attributes.Priority.Value;
				oCO.Description = oCoInstRefExport.Attributes.Description.StringValue;
				// An empty DataType attribute leaves the object's current type and subtype
				// unchanged.
				if (oCoInstRefExport.Attributes.DataType.StringValue.Length > 0)
				{
					// Unpacks the value that export wrote: bits 16 to 30 give the type, bit 31
					// selects matching by ID instead of by Vartype, and the low word is used as a
					// subtype index. 0x80010002 gives type 1, matched by ID, with subtype index 2.
					short nDataType = (short) ((oCoInstRefExport.Attributes.DataType.Value & 0x7FFF0000) >> 16);
					bool bETSType = (oCoInstRefExport.Attributes.DataType.Value & 0x80000000) == 0x80000000;
					int nSubType = oCoInstRefExport.Attributes.DataType.Value & 0x0000FFFF;

					HelperLogging.LogInfoString(string.Format("CO data type: 0x{0:X}, 0x{1:X})",nDataType, nSubType));

					// Both are cleared first, so a type that is not found below leaves the object
					// with no data type rather than the old one.
					oCO.EibDataSubtype = null;
					oCO.EibDataType = null;
                    foreach (EibDataType oEtsDataType in oCO.DomRoot.Eiba.EibDataTypes)
					{
						if ( (oEtsDataType != null) &&
							( ((bETSType == true) && (oEtsDataType.ID == nDataType)) ||
							((bETSType == false) && (oEtsDataType.Vartype == nDataType))) )
						{
							oCO.EibDataType = oEtsDataType;
							// The first matching type wins because of the break. Its subtype is
							// set only when the index lies inside the list, so a large low word
							// such as the 0xE123 written by export leaves the subtype null unless
							// the list is longer than that.
							if (oEtsDataType.EibDataSubtypes.Count > nSubType)
							{
								if (oEtsDataType.EibDataSubtypes[nSubType] != null)
								{
									oCO.EibDataSubtype = oEtsDataType.EibDataSubtypes[nSubType];
								}
							}
							break;
						}
					}
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("WrongDataInImportFile: " + e.Message + e.StackTrace);
				using(MyMessageBox oMsgBox =new MyMessageBox("WrongDataInImportFile", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.TranslateText))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
			}
		}

		/// <summary>
		/// Scans the project's group addresses, read as items 1 through Count, for one whose unique
		/// name text equals sGroupAddressRefId. Errors are only logged, and null means not found or
		/// failed.
		/// </summary>
		public IGroupAddress FindGroupAddressFromUniqueName(string sGroupAddressRefId, IDevice theDevice)
		{
			HelperLogging.LogInfoString("FindGroupAddressFromUniqueName, GA-ID=" + sGroupAddressRefId);

			try
			{
				for(int i = 0; i < theDevice.Project.GroupAddresses.Count; i++)
				{
					IGroupAddress oGA = (IGroupAddress) theDevice.Project.GroupAddresses[i+1];
					if (oGA.UniqueName.ToString() == sGroupAddressRefId)
					{
						HelperLogging.LogInfoString("FindGroupAddressFromUniqueName -> Found");
						return oGA;
					}
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("Find GA from unique name: " + e.Message + e.StackTrace);
			}

			HelperLogging.LogInfoString("FindGroupAddressFromUniqueName -> not found");
			return null;
		}

		/// <summary>
		/// Works like FindGroupAddressFromUniqueName but compares the numeric address as text. An
		/// exception also shows an error box before null is returned.
		/// </summary>
		public IGroupAddress FindGroupAddress(short nAddress, IDevice theDevice)
		{
			HelperLogging.LogInfoString("FindGroupAddress, GA=" + nAddress.ToString());

			try
			{
				for(int i = 0; i < theDevice.Project.GroupAddresses.Count; i++)
				{
					IGroupAddress oGA = (IGroupAddress) theDevice.Project.GroupAddresses[i+1];
					if (oGA.GroupAddress.ToString() == nAddress.ToString())
					{
						HelperLogging.LogInfoString("FindGroupAddress -> Found");
						return oGA;
					}
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("Error find GA: " + e.Message + e.StackTrace);
				using(MyMessageBox oMsgBox =new MyMessageBox("ErrorFindGroupAddress", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.TranslateText))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
			}

			HelperLogging.LogInfoString("FindGroupAddress -> not found");
			return null;
		}

		/// <summary>
		/// Each of the three Get helpers searches one level of the address tree, reading items 1
		/// through Count and comparing the numbers as text, and returns null when the level is
		/// absent. FindOrCreateGroupAddress uses them to decide which levels to add.
		/// </summary>
		public MainGroup GetMainGroup(short nMainAddress, MainGroups oMains)
		{
			for(int i = 0; i < oMains.Count; i++)
			{
				MainGroup oMainGroup = (MainGroup) oMains[i+1];
				if (oMainGroup.Address.ToString() == nMainAddress.ToString())
				{
					HelperLogging.LogInfoString("GetMainGroup(" + nMainAddress.ToString() + ") -> Found");
					return oMainGroup;
				}
			}

			HelperLogging.LogInfoString("GetMainGroup(" + nMainAddress.ToString() + ") -> not found");
			return null;
		}

		public MiddleGroup GetMiddleGroup(short nMiddleAddress, MiddleGroups oMiddles)
		{
			for(int i = 0; i < oMiddles.Count; i++)
			{
				MiddleGroup oMiddle = (MiddleGroup) oMiddles[i+1];
				if (oMiddle.Address.ToString() == nMiddleAddress.ToString())
				{
					HelperLogging.LogInfoString("GetMiddleGroup(" + nMiddleAddress.ToString() + ") -> Found");
					return oMiddle;
				}
			}

			HelperLogging.LogInfoString("GetMiddleGroup(" + nMiddleAddress.ToString() + ") -> not found");
			return null;
		}

		public IGroupAddress GetAddressGroup(short nAddress, MiddleGroup oMiddle)
		{
			for(int i = 0; i < oMiddle.GroupAddresses.Count; i++)
			{
				IGroupAddress oAddress = (IGroupAddress) oMiddle.GroupAddresses[i+1];
				if (oAddress.Address.ToString() == nAddress.ToString())
				{
					HelperLogging.LogInfoString("GetAddressGroup(" + nAddress.ToString() + ") -> Found");
					return oAddress;
				}
			}

			HelperLogging.LogInfoString("GetAddressGroup(" + nAddress.ToString() + ") -> not found");
			return null;
		}

		/// <summary>
		/// Returns the project group address for nAddress, creating the main group, the middle
		/// group and the address level by level where missing, each with an empty name. For 0x0A05
		/// it ensures main group 1, middle group 2 and address 5, then looks the address up again
		/// so the returned object comes from the project list. On failure it shows an error box and
		/// returns null.
		/// </summary>
		public IGroupAddress FindOrCreateGroupAddress(short nAddress, ref IDevice theDevice)
		{
			try
			{
				HelperLogging.LogInfoString("FindOrCreateGroupAddress (" + nAddress.ToString() + ")");
				IGroupAddress oAddress = FindGroupAddress(nAddress, theDevice);
				if (oAddress != null)
					return oAddress;

				MainGroup oMain = null;
				MiddleGroup oMiddle = null;
				byte nMainAdd = 0, nMiddleAdd = 0, nAddressAdd = 0;
				this.Number2GroupAddress(nAddress, out nMainAdd, out nMiddleAdd, out nAddressAdd);

				//if main group doesn't exist => create it!
				if ((oMain = GetMainGroup((short) nMainAdd, theDevice.Project.MainGroups)) == null)
				{
					oMain = theDevice.Project.MainGroups.Add(nMainAdd, "");
				}
				
				//if middle group doesn't exist => create it!
				if ((oMiddle = GetMiddleGroup((short) nMiddleAdd, oMain.MiddleGroups)) == null)
				{
					oMiddle = oMain.MiddleGroups.Add(nMiddleAdd, "");
				}

				//if group address doesn't exist => create it!
				if (GetAddressGroup((short) nAddressAdd, oMiddle) == null)
				{
					oMiddle.GroupAddresses.Add(nAddressAdd, "");
				}

				return FindGroupAddress(nAddress, theDevice);
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("Find or create GA: " + e.Message + e.StackTrace);
				HelperLogging.LogErrorString("FindOrCreateGroupAddress (" + nAddress.ToString() + ") failed!");
				using(MyMessageBox oMsgBox =new MyMessageBox("ErrorFindCreateGroupAddress", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.TranslateText))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
			}

			return null;
		}

		/// <summary>
		/// Matches on the Id after its first three characters, which is the "id-" prefix added on
		/// export, so "id-" plus a unique name matches that name. Every Id in the list must be at
		/// least three characters long or Substring throws.
		/// </summary>
		public GroupAddressType FindGroupAddressInExportList(string sGroupAddressRefId, GroupAddressTypeList oGroupAddressListExport)
		{
			for(int i = 0; i < oGroupAddressListExport.Count; i++)
			{
				if (oGroupAddressListExport[i].Attributes.Id.StringValue.Substring(3) == sGroupAddressRefId)
				{
					return oGroupAddressListExport[i];
				}
			}

			return null;
		}

		/// <summary>
		/// True only when the file has a GroupAddresses element holding at least one address.
		/// Callers use it before reading GroupAddresses.First.
		/// </summary>
		public bool IsGaInExportFile(ApplicationExport oExport)
		{
			if (oExport != null)
			{
				if (oExport._listGroupAddressesType.Count > 0 && oExport.GroupAddresses.First._listGroupAddressType.Count > 0)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Applies imported communication object data to theDevice, and group address links too if
		/// bAddAndConnectGroupAddresses is set. When the file holds any object entries, all
		/// associations of visible device objects are removed first, even when the flag is false.
		/// Each import entry maps to a CommObject by RefId, then to the device object by the export
		/// key. Link errors are reported once at the end, and false comes only from the outer
		/// catch.
		/// </summary>
		public bool SetCoAndGaDataFromImport(ApplicationExport oExport, ArrayList alCOs, bool bAddAndConnectGroupAddresses, ref IDevice theDevice)
		{
			try
			{
				HelperLogging.LogInfoString(string.Format("SetCoAndGaDataFromImport called (CO count: {0}, ImportGAs: {1}", alCOs.Count, bAddAndConnectGroupAddresses.ToString()));
				if ((oExport._listComObjectInstanceRefsType.Count > 0 && oExport.ComObjectInstanceRefs.First._listComObjectInstanceRefType.Count > 0) &&
					(theDevice.DeviceCommunicationObjects != null))
				{
					Hashtable htAllCOs = new Hashtable();
					if (theDevice.DeviceCommunicationObjects != null)
					{
						foreach(IDeviceCommunicationObject oDevCO in theDevice.DeviceCommunicationObjects)
						{
							htAllCOs.Add(oDevCO.CommunicationObject.Number.ToString() + "_" + oDevCO.CommunicationObject.ParentParameterValue.ToString(), oDevCO);
							DeleteAllAssociations(oDevCO);
						}
					}

					// Passed by ref to every SetAssociation call and read once after the loop for
					// a single summary message.
					ushort gaErrorCount = 0;
					// Keys already applied: a second import entry for the same device object is
					// logged and skipped, so the first entry wins.
					ArrayList noDoubleCoList = new ArrayList();
					for(int i = 0; i < oExport.ComObjectInstanceRefs.First.ComObjectInstanceRef.Count; i++)
					{
						// Null when the file holds no group addresses; that null list is then what
						// SetAssociation receives.
						GroupAddressTypeList oGroupAddressListExport = null;
						if (IsGaInExportFile(oExport))
						{
							oGroupAddressListExport = oExport.GroupAddresses.First.GroupAddress;
						}
						ComObjectInstanceRefType oCoInstRefExport = oExport.ComObjectInstanceRefs.First.ComObjectInstanceRef[i];
						CommObject oCommObj = _helperApplProg.GetCommObjectObjectFromRefId(oCoInstRefExport.Attributes.RefId.StringValue, alCOs);
						
						if (oCommObj != null && oCommObj.GetCo != null)
						{
							uint parentValue = oCommObj.ParentValue;
							uint number = Helper.GetHexDecUintValueFromString(oCommObj.GetCo.Attributes.Number.Value);
							string key = number.ToString() + "_" + parentValue.ToString();

							if (htAllCOs.ContainsKey(key))
							{
								if (!noDoubleCoList.Contains(key)) //error handling
								{
									noDoubleCoList.Add(key);
									IDeviceCommunicationObject oKomObject = (IDeviceCommunicationObject) htAllCOs[key];

									// A RefId that differs from the found object's own reference
									// id only raises a message; the data is still applied.
									if (oCoInstRefExport.Attributes.RefId.StringValue != oCommObj.IdCoRef.ToString())
									{
										using(MyMessageBox oMsgBox =new MyMessageBox("WrongComObjDataFoundInImportFile", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.TranslateText))
										{
											oMsgBox.ShowDialog(_oWindowOwner);
										}
									}

									SetCoDataFromImport(ref oKomObject, oCoInstRefExport);

									if (bAddAndConnectGroupAddresses)
									{
										// Links are restored only when the entry has at least one
										// send connection: first the first send address, then
										// every receive address, each with the "id-" prefix
										// stripped by Substring(3).
										if (oCoInstRefExport._listConnectionsType.Count > 0 && oCoInstRefExport.Connections.First._listSendType.Count > 0)
										{
											SetAssociation(ref oKomObject, oGroupAddressListExport, oCoInstRefExport.Connections.First.Send.First.Attributes.GroupAddressRefId.StringValue.Substring(3), true, ref theDevice, ref gaErrorCount);
											for(int gaCount = 0; gaCount < oCoInstRefExport.Connections.First._listReceiveType.Count; gaCount++)
											{
												SetAssociation(ref oKomObject, oGroupAddressListExport, oCoInstRefExport.Connections.First.Receive[gaCount].Attributes.GroupAddressRefId.StringValue.Substring(3), false, ref theDevice, ref gaErrorCount);
											}
										}
									}
								}
								else
								{
									HelperLogging.LogErrorString(string.Format("SetCoAndGaDataFromImport: found CO twice for number = {0}, ParentValue = {1} ", number, parentValue));
								}
							}
							else
							{
								HelperLogging.LogErrorString(string.Format("SetCoAndGaDataFromImport: could not found CO for number = {0}, ParentValue = {1} ", number, parentValue));
							}
						}
					}

					if (gaErrorCount > 0)
					{
						string sMsg = _helperApplProg.GetPlugInLanguageString("ErrorConnectingGroupAddressToComObject") + "\r\n"
							+ _helperApplProg.GetPlugInLanguageString("Count") + ": " + gaErrorCount.ToString();
						HelperLogging.LogErrorString(sMsg);

						using(MyMessageBox oMsgBox = new MyMessageBox(sMsg, _helperApplProg.GetPlugInLanguageString("Attention"), MessageBoxButtons.OK, SystemIcons.Exclamation, _helperApplProg, MyMessageBox.TranslationMode.NoTranslation))
						{
							oMsgBox.ShowDialog(_oWindowOwner);
						}
					}
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("WrongDataInImportFile: " + e.Message + e.StackTrace);
				using(MyMessageBox oMsgBox =new MyMessageBox("WrongDataInImportFile", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.TranslateText))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// Reads the bytes stored under "BLOB_STRING" and decodes them as UTF-16. When nothing is
		/// stored (null or DBNull) it returns false and leaves the string empty.
		/// </summary>
		public bool LoadBlob(out string sXmlBlob, IDevice theDevice)
		{
			HelperLogging.LogInfoString("LoadBlob");
			sXmlBlob = "";

			IDeviceExtData oDevExtData = theDevice as IDeviceExtData;
			object oData = oDevExtData.ReadExtData("BLOB_STRING");

			if (oData != null && oData != System.DBNull.Value)
			{
				UnicodeEncoding unicode = new UnicodeEncoding();
				sXmlBlob = unicode.GetString((Byte[]) oData);

				// A blob without a full closing tag is treated as written by SaveBlobData, and its
				// short names are expanded. A blob from SaveBlobDataAfterDownload that holds any
				// reference keeps the long names and passes through unchanged. For example, <P
				// R="a"><V>1</V></P> becomes <ParameterInstanceRef
				// RefId="a"><Value>1</Value></ParameterInstanceRef>.
				if (sXmlBlob.IndexOf("</ParameterInstanceRef>") == -1)
				{
					//use minitized tag names ...
					sXmlBlob = sXmlBlob.Replace("</P>","</ParameterInstanceRef>");
					sXmlBlob = sXmlBlob.Replace("<P ","<ParameterInstanceRef ");
					sXmlBlob = sXmlBlob.Replace("V>","Value>");
					sXmlBlob = sXmlBlob.Replace(" R=", " RefId=");
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// save all necessary data to the blob, and save a external copy to the hard disk ...
		/// </summary>
		/// <param name="theDevice"></param>
		/// <param name="sFilename"></param>
		public bool SaveBlobData(IDevice theDevice, string sFilename)
		{
			HelperLogging.LogInfoString("SaveBlobData");
			XmlDocument doc = new XmlDocument();
			_helperApplProg.Blob.Save(doc, doc.DocumentElement);

			// Only this string is shortened; the file copy saved from doc below keeps the full tag
			// names and layout.
			string sBlobString = doc.InnerXml;
			// An empty serialization returns false without touching the stored data or the file.
			if (sBlobString != null && sBlobString.Length > 0)
			{
				//use minitized tag names ...
				sBlobString = sBlobString.Replace("<ParameterInstanceRef ","<P ");
				sBlobString = sBlobString.Replace("</ParameterInstanceRef>","</P>");
				// Every occurrence of "Value>" becomes "V>", so both <Value> and </Value> shrink.
				// LoadBlob reverses this with the opposite replacement.
				sBlobString = sBlobString.Replace("Value>","V>");
				sBlobString = sBlobString.Replace(" RefId=", " R=");
				sBlobString = sBlobString.Replace("\t","");
				sBlobString = sBlobString.Replace(System.Environment.NewLine, "");

				// GetBytes from UnicodeEncoding produces UTF-16 little-endian without a byte order
				// mark, matching the decoder in LoadBlob.
				UnicodeEncoding unicode = new UnicodeEncoding();
				Byte[] EncodedBytes = unicode.GetBytes(sBlobString);

				IDeviceExtData oDevExtData = theDevice as IDeviceExtData;
				oDevExtData.WriteExtData("BLOB_STRING", EncodedBytes);

				if (sFilename != null && sFilename.Length > 0)
				{
					doc.Save(sFilename);
				}
				return true;
			}

			return false;
		}

		/// <summary>
		/// save all necessary data to the blob, and save a external copy to the hard disk ...
		/// </summary>
		/// <param name="theDevice"></param>
		/// <param name="sFilename"></param>
		public bool SaveBlobDataAfterDownload(IDevice theDevice, bool bModifiedImage, string sCRC, string sFilename)
		{
			HelperLogging.LogInfoString("SaveBlobDataAfterDownload");
			XmlDocument doc = new XmlDocument();
			// With a modified image, the downloaded settings get a memory image entry filled with
			// the current image data and mask, a new modification time and the Id attribute of the
			// current settings.
			if (bModifiedImage)
			{
				//do image handling
				if (_helperApplProg.Blob.DownloadedSettings.First._listMemoryImage1Type.Count == 0)
				{
					_helperApplProg.Blob.DownloadedSettings.First._listMemoryImage1Type.AddNewMemoryImage();
				}

				MemoryImage1Type oMemImg = _helperApplProg.Blob.DownloadedSettings.First.MemoryImage.First;
				oMemImg.Attributes.Data.Value = _helperApplProg.MemoryGetImage();
				oMemImg.Attributes.Mask.Value = _helperApplProg.MemoryGetImageMask();
				_helperApplProg.Blob.DownloadedSettings.First.Attributes.LastModified.Value = DateTime.Now;

				//set id from current settings id
				_helperApplProg.Blob.DownloadedSettings.First.Attributes.Id = _helperApplProg.Blob.CurrentSettings.First.Attributes.Id;
			}

			//set checksum description and save in the blob ...
			_helperApplProg.Blob.DownloadedSettings.First.Attributes.Name.StringValue = sCRC;
			// The CRC text and the download time are stored whether or not the image changed.
			_helperApplProg.Blob.DownloadedSettings.First.Attributes.LastDownload.Value = DateTime.Now;

			//save blob to external xml document
			_helperApplProg.Blob.Save(doc, doc.DocumentElement);

			//save blob as bytes to the ETS database
			string sBlobString = doc.InnerXml;
			// Unlike SaveBlobData, this string is stored without shortened tag names or stripped
			// whitespace; LoadBlob accepts both forms.
			if (sBlobString != null && sBlobString.Length > 0)
			{
				UnicodeEncoding unicode = new UnicodeEncoding();
				Byte[] EncodedBytes = unicode.GetBytes(sBlobString);
					
				IDeviceExtData oDevExtData = theDevice as IDeviceExtData;
				oDevExtData.WriteExtData("BLOB_STRING", EncodedBytes);

				//write external copy
				if (sFilename != null && sFilename.Length > 0)
				{
					doc.Save(sFilename);
				}
				return true;
			}

			return false;
		}

		/// <summary>
		/// Pushes the visible object list into device parameters. A visible object with CO number n
		/// drives the parameter whose display order is (n + 1) * 10, so object 3 maps to order 40.
		/// If that parameter's value differs from the object's parent value, the value is updated
		/// and the flags and name are copied; otherwise only the name is set. Leftover "CoShow"
		/// parameters are set to 0. Duplicate display orders or object keys are logged and then
		/// thrown before anything changes.
		/// </summary>
		public void SetCommunicationObjectValues(ArrayList alVisibleCOs, IDevice theDevice)
		{
			string sLogMessage = "SetCommunicationObjectValues: visible objects count = " + alVisibleCOs.Count;
			HelperLogging.LogInfoString(sLogMessage);
			bool bErrorThrow = false;
			Hashtable htAllParams = new Hashtable();
			Hashtable htAllCOs = new Hashtable();

			foreach (IDeviceParameter oDevParam in theDevice.DeviceParameters)
			{
				if (htAllParams.ContainsKey(((IUIParameter) oDevParam.Parameter).DisplayOrder.ToString()))
				{
					HelperLogging.LogErrorString("    Double parameter with same display order are not allowed! Display order = " + ((IUIParameter) oDevParam.Parameter).DisplayOrder.ToString());
					bErrorThrow = true;
				}
				else
				{
					htAllParams.Add(((IUIParameter) oDevParam.Parameter).DisplayOrder.ToString(), oDevParam);
				}
			}

			foreach(IDeviceCommunicationObject oDevCO in theDevice.DeviceCommunicationObjects)
			{
				string key = oDevCO.CommunicationObject.Number.ToString() + "_" + oDevCO.CommunicationObject.ParentParameterValue.ToString();
				if (htAllCOs.ContainsKey(key))
				{
					HelperLogging.LogErrorString("    Double communication object with same number and parent value are not allowed! Number_Value = " + key);
					bErrorThrow = true;
				}
				else
				{
					htAllCOs.Add(key, oDevCO);
				}
			}

			HelperLogging.LogInfoString(String.Format("    object count: {0}, param count: {1}", htAllCOs.Count.ToString(), htAllParams.Count.ToString()));
			if (bErrorThrow == true)
			{
				throw new Exception("Double element errors during SetCommunicationObjectValues");
			}
			else
			{
				for(int i = 0; i < alVisibleCOs.Count; i++)
				{
					CommObject oCommObj = (CommObject) alVisibleCOs[i];
					if (oCommObj.GetCo != null)
					{
						uint parentValue = oCommObj.ParentValue;
						uint number = Helper.GetHexDecUintValueFromString(oCommObj.GetCo.Attributes.Number.Value);
						uint paramOrder = ((number+1) * 10);
						string text = oCommObj.Text;
						string key = number.ToString() + "_" + parentValue.ToString();

						if (htAllParams.ContainsKey(paramOrder.ToString()))
						{
							IDeviceParameter oParam = (IDeviceParameter) htAllParams[paramOrder.ToString()];
							// Values are compared as text, so a parameter holding 2 and a
							// parentValue of 2 count as equal whatever their types.
							if (oParam.Value.ToString() != parentValue.ToString())
							{
								oParam.Value = parentValue;
								if (htAllCOs.ContainsKey(key))
								{
									IDeviceCommunicationObject oKomObject = (IDeviceCommunicationObject) htAllCOs[key];
									// Flags are copied only when the visible object carries a
									// non-empty value; an empty one leaves the device flag
									// unchanged.
									if (oCommObj.TransmitFlag.Length > 0) {oKomObject.TransmissionEnabled = oCommObj.TransmitFlag == "Enabled";}
									if (oCommObj.WriteFlag.Length > 0) {oKomObject.WriteEnabled = oCommObj.WriteFlag == "Enabled";}
									if (oCommObj.ReadFlag.Length > 0) {oKomObject.ReadEnabled = oCommObj.ReadFlag == "Enabled";}
									if (oCommObj.CommunicationFlag.Length > 0) {oKomObject.CommunicationEnabled = oCommObj.CommunicationFlag == "Enabled";}
									if (oCommObj.UpdateFlag.Length > 0) {oKomObject.UpdateEnabled = oCommObj.UpdateFlag == "Enabled";}
									// Names are cut to at most 50 characters.
									oKomObject.Name = oCommObj.Text.Substring(0, (oCommObj.Text.Length < 50) ? oCommObj.Text.Length : 50);
								}
							}
							else //co none of the params changed => change name only
							{
								if (htAllCOs.ContainsKey(key))
								{
									IDeviceCommunicationObject oKomObject = (IDeviceCommunicationObject) htAllCOs[key];
									oKomObject.Name = oCommObj.Text.Substring(0, (oCommObj.Text.Length < 50) ? oCommObj.Text.Length : 50);
								}
							}

							// Removing the matched parameter leaves only the parameters of objects
							// outside the visible list for the loop below.
							htAllParams.Remove(paramOrder.ToString());
						}
					}
				}

				//show all unvisible params ...
				ArrayList alUnvisibleParams = new ArrayList(htAllParams.Values);
				for(int i = 0; i < alUnvisibleParams.Count; i++)
				{
					IDeviceParameter oParam = (IDeviceParameter) alUnvisibleParams[i];
					// Each leftover parameter whose type name is "CoShow" is set to 0; other
					// leftovers are not touched.
					if (((IParameterType) ((IUIParameter) oParam.Parameter).ParameterType).Name.Equals("CoShow"))
					{
						oParam.Value = 0;
					}
				}
			}
		}

		#region ESD data
		//for API use only
		internal string GetETSProjectName()
		{
			// Every getter in this region reads the static device and returns "?" while no
			// constructor has supplied one.
			if (_theDevice == null)
			{
				return "?";
			}
			
			return _theDevice.Project.Name;
		}
		//for API use only
		internal string GetDeviceCatalogName()
		{
			if (_theDevice == null)
			{
				return "?";
			}
			
			return _theDevice.CatalogEntry.Name;
		}
		//for API use only
		internal string GetDeviceComment()
		{
			if (_theDevice == null)
			{
				return "?";
			}
			
			// A null description gives an empty string, and CRLF pairs become spaces so the text
			// stays on one line.
			if (_theDevice.Description == null)
				return "";
			return _theDevice.Description.Replace("\r\n", " ");
		}
		//for API use only
		internal string GetManufacturer()
		{
			if (_theDevice == null)
			{
				return "?";
			}

			// Manufacturer ID 1 maps to a fixed name; any other ID is shown as four hex digits, so
			// 0x83 gives "0083".
			if (_theDevice.ApplicationProgram.Manufacturer.ID == 1)
			{
				return "Siemens AG";
			}
			else
			{
				return _theDevice.ApplicationProgram.Manufacturer.ID.ToString("X4");
			}
		}
		//for API use only
		internal string GetMLFB()
		{
			if (_theDevice == null)
			{
				return "?";
			}
			
			return _theDevice.CatalogEntry.OrderNumber;
		}
		//for API use only
		internal string GetApplicationProgramName()
		{
			if (_theDevice == null)
			{
				return "?";
			}
			
			return _theDevice.ApplicationProgram.Name;
		}
		//for API use only
		internal string GetPhysAddr()
		{
			if (_theDevice == null)
			{
				return "?";
			}
			
			return _theDevice.IndividualAddressText.ToString();
		}
		//for API use only
		internal ETSdata GetETSdata()
		{
			return new ETSdata();
		}


		#endregion
		#region Communication objects

		//###################### Communication objects #################################################################
		internal ComObjectETSdata GetComObjectData(string sNumber, string sParentValue)
		{
			return new ComObjectETSdata(sNumber, sParentValue);
		}

		//for API use only
		internal string GetComObjectFunctionText(string sNumber, string sParentValue)
		{
			// Returns "?" when there is no device and "" when the device has no such object.
			if (_theDevice == null)
			{
				return "?";
			}
			
			IDeviceCommunicationObject oCo = GetComObject(sNumber, sParentValue);
			if (oCo == null)
			{
				return "";
			}
			return oCo.CommunicationObjectFunction;
		}
		//for API use only
		internal string GetGroupAddressString(string sNumber, string sParentValue)
		{
			if (_theDevice == null)
			{
				return "?";
			}
			
			IDeviceCommunicationObject oCo = GetComObject(sNumber, sParentValue);
			if (oCo == null)
			{
				return "";
			}
			return GetComObjectGroupAddressString(oCo);
		}

		/// <summary>
		/// Searches the device's objects linearly by number and parent value, compared as text, and
		/// returns the first match. An exception is logged and shown and gives null, the same as a
		/// missing object. Both callers above check _theDevice before calling.
		/// </summary>
		internal IDeviceCommunicationObject GetComObject(string sNumber, string sParentValue)
		{
			try
			{
				if (_theDevice.DeviceCommunicationObjects != null)
				{
					foreach(IDeviceCommunicationObject oDevCom in _theDevice.DeviceCommunicationObjects)
					{
						if ((oDevCom.CommunicationObject.Number.ToString() == sNumber) && 
							(oDevCom.CommunicationObject.ParentParameterValue.ToString() == sParentValue))
						{
							return oDevCom;
						}
					}
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("GetComObjectDataFailed: " + e.Message + e.StackTrace);
				string sMsg = _helperApplProg.GetPlugInLanguageString("GetComObjectDataFailed") + ": " + sNumber + "_" + sParentValue;
				using(MyMessageBox oMsgBox =new MyMessageBox(sMsg, _helperApplProg.GetPlugInLanguageString("Error"), MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.NoTranslation))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
			}

			return null;
		}

		/// <summary>
		/// Formats the object's links as main/middle/address texts, the send address first and then
		/// the receive addresses joined with ", ". Links 1/2/5 (send), 1/2/6 and 1/2/7 give "1/2/5,
		/// 1/2/6, 1/2/7". Only the last send link seen is kept, and with only receive links the
		/// result starts with ", ".
		/// </summary>
		internal string GetComObjectGroupAddressString(IDeviceCommunicationObject co)
		{
			string sGroupAddressStringSend = "";
			string sGroupAddressStringReceive = "";

			try
			{
				foreach(IAssociation oDevAssoc in co.Associations)
				{
					byte nMainAdd = 0, nMiddleAdd = 0, nAddressAdd = 0;
					// The group address text is parsed into a short before Number2GroupAddress
					// splits it.
					Number2GroupAddress((short.Parse(oDevAssoc.GroupAddress.GroupAddress.ToString())), out nMainAdd, out nMiddleAdd, out nAddressAdd);
					if (oDevAssoc.Send == true)
					{
						sGroupAddressStringSend = nMainAdd.ToString() + "/" + nMiddleAdd.ToString() + "/" + nAddressAdd.ToString();
					}
					else
					{
						sGroupAddressStringReceive  += nMainAdd.ToString() + "/" + nMiddleAdd.ToString() + "/" + nAddressAdd.ToString() + ", ";
					}
				}

				if (sGroupAddressStringReceive.Length > 0)
				{
					// Length - 2 drops the trailing ", " that the loop leaves after the last
					// receive address.
					return sGroupAddressStringSend + ", " + sGroupAddressStringReceive.Substring(0, sGroupAddressStringReceive.Length - 2);
				}
				else
				{
					return sGroupAddressStringSend;
				}
			}
			catch(Exception e)
			{
				HelperLogging.LogErrorString("GetComObjectGroupAddressStringFailed: " + e.Message + e.StackTrace);
				using(MyMessageBox oMsgBox =new MyMessageBox("GetComObjectGroupAddressStringFailed", "Error", MessageBoxButtons.OK, SystemIcons.Error, _helperApplProg, MyMessageBox.TranslationMode.TranslateText))
				{
					oMsgBox.ShowDialog(_oWindowOwner);
				}
			}

			return "";
		}
		#endregion
	}
}
