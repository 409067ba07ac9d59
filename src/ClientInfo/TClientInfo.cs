/*
 * Keeps a client's licence record as a list of 29 strings, encodes and decodes it through TCrypto,
 * and stores it as a binary file next to the executable with the extension lic. A new record gets
 * a random serial, the creation time, an id taken from the c: volume and sTAN[0] in entry 28, and
 * is then encoded. loadFromFile reads the record back through a binder that admits four type
 * names. After that, an OnDeserialized hook recreates the TCrypto helper that serialisation leaves
 * out. The check methods each take a list from the caller and compare entries by position, chiefly
 * 3, 5, 7, 8, 9 and 28.
 */
namespace ClientInfo
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Text;
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using Borland.Vcl;
	using Crypto;

	[Borland.Delphi.TUnitName("ClientInfo")]
	[System.Serializable()]
	public class TClientInfo
	{
		[System.CLSCompliantAttribute(false), ComVisible(false)]
		public class TClientInfoClass : Borland.Delphi.TClass
		{
			public static TClientInfoClass Instance;

			public TClientInfoClass() : base()
			{
				FInstanceTypeHandle = typeof(ClientInfo.TClientInfo).TypeHandle;
			}

			#pragma warning disable 414
			static TClientInfoClass()
			{
				Instance = new TClientInfoClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
					typeof(ClientInfo.TClientInfo).TypeHandle);
			}
			#pragma warning restore 414

			public virtual object Create()
			{
				object result = new ClientInfo.TClientInfo();

				return result;
			}
		}

		/// <summary>
		/// Only these four full type names may be bound while a licence file is read. Any other
		/// type stops deserialisation with SerializationException, which loadFromFile catches and
		/// answers with a fresh record.
		/// </summary>
		private sealed class TLicFileBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(TClientInfo).FullName)
				{
					return typeof(TClientInfo);
				}
				if (typeName == typeof(ArrayList).FullName)
				{
					return typeof(ArrayList);
				}
				if (typeName == typeof(string).FullName)
				{
					return typeof(string);
				}
				if (typeName == typeof(object[]).FullName)
				{
					return typeof(object[]);
				}
				throw new SerializationException("Unexpected type in license file: " + typeName);
			}
		}

		/// <summary>
		/// _ar holds the licence entries by position and is the only field written to the licence
		/// file.
		/// </summary>
		private ArrayList _ar;
		[System.NonSerializedAttribute()]
		private TCrypto _TC;
		/// <summary>
		/// Reads the serial number of the c: volume, takes its bitwise complement and returns it in
		/// decimal. Any exception gives an empty string, which the constructor then stores as entry
		/// 12.
		/// </summary>
		internal string HDSerialID()
		{
			StringBuilder gHDSerialID;
			StringBuilder lpVolumeName;
			string Result;
			string lpRootPathName;
			try
			{
				lpRootPathName = "c:\\";
				lpVolumeName = new StringBuilder(500);
				gHDSerialID = new StringBuilder(500);
				Borland.Vcl.Units.Windows.GetVolumeInformation(lpRootPathName, lpVolumeName, (uint)(lpVolumeName.Capacity), out var dwVolumeSerialNumber, out var MaximumComponentLength, out var FileSystemFlags, gHDSerialID, (uint)(gHDSerialID.Capacity));
				dwVolumeSerialNumber = ~dwVolumeSerialNumber;
				Result = dwVolumeSerialNumber.ToString();
			}
			catch (System.Exception)
			{
				Result = "";
			}
			return Result;
		}

		public void SaveToFile()
		{
			string fid;
			FileStream fs;
			BinaryFormatter bf;
			// The file name is the executable's path with its extension replaced by lic, the same
			// name that loadFromFile reads.
			fid = Path.ChangeExtension(Application.ExecutablePath, "lic");
			try
			{
				fs = new FileStream(fid, FileMode.Create);
				try
				{
					bf = new BinaryFormatter();
					// Writes _ar in whatever form it holds at the moment, encoded or not. Any
					// error while creating or writing the file is swallowed, so the caller gets no
					// sign of failure.
					bf.Serialize(fs, this);
				}
				finally
				{
					fs.Close();
				}
			}
			catch (System.Exception)
			{
			}
		}

		[TMethod(0x4)]
		public static bool loadFromFile(TClientInfoClass Self, ref TClientInfo TC)
		{
			bool Result = true;
			string fid;
			FileStream fs;
			BinaryFormatter bf;
			fid = Path.ChangeExtension(Application.ExecutablePath, "lic");
			if (File.Exists(fid) == true)
			{
				// Opening the file is outside the try, so an error at this point reaches the
				// caller instead of producing a default record.
				fs = new FileStream(fid, FileMode.Open);
				try
				{
					try
					{
						bf = new BinaryFormatter();
						bf.Binder = new TLicFileBinder();
						TC = bf.Deserialize(fs) as TClientInfo;
						// Set only after Deserialize returns, so any failure before that leaves
						// the result true.
						Result = false;
					}
					finally
					{
						fs.Close();
					}
				}
				catch (System.Exception)
				{
					fs.Close();
					TC = new TClientInfo();
				}
			}
			else
			{
				TC = new TClientInfo();
			}
			return Result;
		}

		public TClientInfo() : base()
		{
			_TC = new TCrypto();
			string sHDSerialID = null;
			double STAT_CHECKSUM = 0;
			// Seeds the random generator so that serial numbers differ between runs.
			Borland.Delphi.Units.System.Randomize();
			System.DateTime STAT_DATECREATED = default;
			int STAT_SERIALNO = 0;
			_ar = new ArrayList();
			sHDSerialID = HDSerialID();
			STAT_CHECKSUM = 1.0;
			if (STAT_SERIALNO < 160)
			{
				// Draws again until the value is at least 160, so with Random(200) the serial ends
				// up between 160 and 199.
				do
				{
					STAT_SERIALNO = Borland.Delphi.Units.System.Random(200);
				} while ( ! (STAT_SERIALNO >= 160));
			}
			// Creates entries 0 to 28, so every index written below exists.
			for (int COUNTER = 0; COUNTER <= 28; COUNTER++)
			{
				_ar.Add("");
			}
			// TCrypto.encrypt reads entry 1 as its character shift, and it overwrites entry 4 with
			// the checksum.
			_ar[1] = STAT_SERIALNO.ToString();
			_ar[4] = STAT_CHECKSUM.ToString();
			STAT_DATECREATED = System.DateTime.Now;
			// Entries 9 and 7 both get the creation time. isRunAllowed needs entry 9 not after now
			// and entry 7 after now, so a fresh record fails that test until entry 7 is set later.
			_ar[9] = STAT_DATECREATED.ToString();
			_ar[7] = STAT_DATECREATED.ToString();
			_ar[12] = sHDSerialID;
			_ar[13] = "ECC";
			_ar[14] = "2.01";
			// This is a char, not a string. Convert.ToInt32 gives 49 for '1' but 1 for the text
			// "1", and both pass isRunAllowed's greater-than-zero test.
			_ar[8] = '1';
			_ar[28] = Crypto.Units.Crypto.sTAN[0];
			// The left call runs first and replaces _ar with its encoded form; the right call
			// decodes that back, so both sums cover the same plain entries (all but 1 and 4). When
			// they match, the third call leaves _ar encoded; otherwise _ar stays decoded.
			if (_TC.encrypt(ref _ar) == _TC.decrypt(ref _ar))
			{
				_TC.encrypt(ref _ar);
			}
		}

		/// <summary>
		/// _TC is not stored with the licence record, so a record read back gets a new one.
		/// </summary>
		[OnDeserialized]
		private void CreateCrypto(StreamingContext context)
		{
			_TC = new TCrypto();
		}

		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}

		public bool isValidCrc(double CRC)
		{
			bool Result = this._TC.isValidCrc(this._ar, CRC);
			return Result;
		}

		public bool isRunAllowed(ArrayList car)
		{
			bool Result = false;
			System.DateTime NODATE = new System.DateTime(2000);
			// Needs entry 8 above zero, entry 7 later than now and entry 9 not later than now. The
			// dates are parsed with Convert.ToDateTime, so an entry that is not a date throws.
			if (car.Count >= 28 && Convert.ToInt32(car[8]) > 0 &&
				Convert.ToDateTime(car[7]) > System.DateTime.Now && Convert.ToDateTime(car[9]) <=
				System.DateTime.Now)
			{
				Result = true;
			}
			return Result;
		}

		public bool isLicExceeded(ArrayList car)
		{
			bool Result = false;
			System.DateTime NODATE = System.DateTime.Now;
			// A list whose entry 28 equals sTAN[0] is never counted as exceeded; any other list
			// counts as exceeded once its entry 7 date has passed.
			if (car.Count >= 28 && !(car[28].ToString().Equals(Crypto.Units.Crypto.sTAN[0]
				)))
			{
				Result = Convert.ToDateTime(car[7]) < System.DateTime.Now;
			}
			return Result;
		}

		public bool isDemo(ArrayList car)
		{
			bool Result = true;
			// A list shorter than 28 entries counts as demo; otherwise only sTAN[0] or sTAN[2] in
			// entry 28 makes it one.
			if (car.Count >= 28)
			{
				Result = car[28].ToString().Equals(Crypto.Units.Crypto.sTAN[0]) ||
					car[28].ToString().Equals(Crypto.Units.Crypto.sTAN[2]);
			}
			return Result;
		}

		/// <summary>
		/// Unlike decrypt, this keeps the encoded list as the record's own _ar, so a later
		/// SaveToFile writes it.
		/// </summary>
		public double encrypt(ref ArrayList ar)
		{
			double Result = this._TC.encrypt(ref ar);
			_ar = ar;
			return Result;
		}

		public double decrypt(ref ArrayList ar)
		{
			double Result = this._TC.decrypt(ref ar);
			// After decoding, an exceeded licence has entry 28 changed: sTAN[4] or sTAN[5] becomes
			// sTAN[5], and anything else becomes sTAN[7]. The decoded list goes back only through
			// ar; _ar is left as it was.
			if (isLicExceeded(ar) == true)
			{
				if (!(ar[28].ToString().Equals(Crypto.Units.Crypto.sTAN[4].ToString())) &&
					!(ar[28].ToString().Equals(Crypto.Units.Crypto.sTAN[5].ToString())))
				{
					ar[28] = Crypto.Units.Crypto.sTAN[7].ToString();
				}
				else
				{
					ar[28] = Crypto.Units.Crypto.sTAN[5].ToString();
				}
			}
			return Result;
		}

		public bool isLKeyAlreadyEntered(ArrayList car)
		{
			bool Result = false;
			// An empty entry 5 never counts as a match; otherwise entries 3 and 5 must be equal,
			// which for strings is a comparison by value.
			if (car.Count >= 28 && !(car[5].ToString().Equals(string.Empty
				)))
			{
				Result = object.Equals(car[3], car[5]);
			}
			return Result;
		}

		public TTransActionState getState(ArrayList car)
		{
			TTransActionState state;
			// TA_New is the answer when the list is short or when no state's sTAN text matches
			// entry 28.
			TTransActionState getState = TTransActionState.TA_New;
			if (car.Count >= 28)
			{
				state = TTransActionState.TA_New;
				do
				{
					// Each state is tried until the underlying value reaches 8, and a later match
					// overwrites an earlier one, so if sTAN holds duplicate texts the highest
					// state wins.
					if (car[28].ToString().Equals(Crypto.Units.Crypto.sTAN[(int)state]))
					{
						getState = state;
					}
					state = (TTransActionState)((byte)state + 1);
				} while ((byte)state != 8);
			}
			return getState;
		}

		[Browsable(false)]
		public ArrayList aR
		{
			get
			{
				ArrayList Result = _ar;
				return Result;
			}
		}

		#pragma warning disable 414
		static TClientInfo()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(ClientInfo.Units.ClientInfo).TypeHandle);
		}
		#pragma warning restore 414
	}
}
