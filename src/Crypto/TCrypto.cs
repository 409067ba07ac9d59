/*
 * Encodes and decodes a list of licence strings position by position, and returns the sum of
 * character codes of all entries except 1 and 4. encrypt shifts each character by the serial in
 * entry 1 minus the character's position in its line. It writes that sum into entry 4 in the same
 * shifted form. It then replaces entry 1 with the complemented serial, shifted by 162 minus the
 * position. decrypt undoes these steps and returns the same sum for a list that round-trips. Both
 * methods return their list by replacing the ref argument with a new list.
 */
namespace Crypto
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using Borland.Vcl;

	[Borland.Delphi.TUnitName("Crypto")]
	public class TCrypto
	{
		[System.CLSCompliantAttribute(false), ComVisible(false)]
		public class TCryptoClass : Borland.Delphi.TClass
		{
			public static TCryptoClass Instance;

			public TCryptoClass() : base()
			{
				FInstanceTypeHandle = typeof(Crypto.TCrypto).TypeHandle;
			}

			#pragma warning disable 414
			static TCryptoClass()
			{
				Instance = new TCryptoClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
					typeof(Crypto.TCrypto).TypeHandle);
			}
			#pragma warning restore 414

			public virtual object Create()
			{
				object result = new Crypto.TCrypto();

				return result;
			}
		}

		public TTransActionState getState(ArrayList ar)
		{
			TTransActionState state;
			TTransActionState getState = TTransActionState.TA_New;
			// Same search as TClientInfo.getState, but guarded here by a count above nine rather
			// than at least 28.
			if (ar.Count > 9)
			{
				state = TTransActionState.TA_New;
				do
				{
					if (ar[28].ToString().Equals(Crypto.Units.Crypto.sTAN[(int)state]))
					{
						getState = state;
					}
					state = (TTransActionState)((byte)state + 1);
				} while ((byte)state != 8);
			}
			return getState;
		}

		public bool isValidCrc(ArrayList aR, double CRC)
		{
			bool Result = false;
			if (aR.Count == 28)
			{
				Result = CRC == Convert.ToDouble(aR[4]);
			}
			return Result;
		}

		public double encrypt(ref ArrayList ar)
		{
			double encrypt = 0.0;
			char C;
			int OFFSET = default;
			// A list with one entry or none uses a shift of 0.
			if (ar.Count > 1)
			{
				OFFSET = Convert.ToInt32(ar[1]);
			}
			ArrayList l = new ArrayList();
			var __downto = ar.Count;
			long COUNTER;
			for (COUNTER = 0; COUNTER < __downto; COUNTER++)
			{
				string strEncrLine;
				double DUMMY;
				string strLine;

				strEncrLine = "";
				DUMMY = 0.0;
				strLine = ar[(int)COUNTER].ToString();
				var __downto2 = strLine.Length;
				long j;
				for (j = 0; j < __downto2; j++)
				{
					C = ' ';
					// Entry 1 contributes only spaces and nothing to the sum; it is replaced after
					// the loop.
					if (COUNTER != 1)
					{
						C = Convert.ToChar(strLine.Substring((int)j, 1));
						DUMMY += (uint)C;
						// Example with serial 170: 'A' (65) at position 0 becomes 65 + 170 = 235,
						// and 'B' (66) at position 1 becomes 66 + 169 = 235. Convert.ToChar throws
						// OverflowException if a shifted code falls outside 0 to 65535.
						C = Convert.ToChar(C + (OFFSET - j));
					}
					strEncrLine += System.Char.ConvertFromUtf32(C);
				}
				l.Add(strEncrLine);
				// Entry 4's old text is left out of the checksum, because that entry is about to
				// be replaced by the checksum itself.
				if (COUNTER != 4)
				{
					encrypt += DUMMY;
				}
			}
			string sCRC = encrypt.ToString();
			string str = "";
			var __downto3 = sCRC.Length;
			long k;
			for (k = 0; k < __downto3; k++)
			{
				C = Convert.ToChar(sCRC.Substring((int)k, 1));
				C = Convert.ToChar(C + (OFFSET - k));
				str += System.Char.ConvertFromUtf32(C);
			}
			// Needs at least five entries, since index 4 must exist.
			l[4] = str;
			// Example: serial 170 complements to -171, and the text "-171" becomes the codes
			// 45+162=207, 49+161=210, 55+160=215 and 49+159=208.
			OFFSET = ~OFFSET;
			string sOFFSET = OFFSET.ToString();
			str = "";
			var __downto4 = sOFFSET.Length;
			long i;
			for (i = 0; i < __downto4; i++)
			{
				C = Convert.ToChar(sOFFSET.Substring((int)i, 1));
				C = Convert.ToChar(C + (162 - i));
				str += System.Char.ConvertFromUtf32(C);
			}
			l[1] = str;
			ar = l;
			return encrypt;
		}

		public double decrypt(ref ArrayList ar)
		{
			double decrypt = 0.0;
			char C;
			int OFFSET = default;
			if (ar.Count > 1)
			{
				string sOFFSET = ar[1].ToString();
				string str = "";
				var __downto = sOFFSET.Length;
				long i;
				for (i = 0; i < __downto; i++)
				{
					C = Convert.ToChar(sOFFSET.Substring((int)i, 1));
					// Subtracting 162 minus the position restores the digits of the complemented
					// serial, which is complemented back below.
					C = Convert.ToChar(C - (162 - i));
					str += System.Char.ConvertFromUtf32(C);
				}
				OFFSET = Convert.ToInt32(str);
			}
			// With one entry or none, this gives ~0 = -1 as the shift.
			OFFSET = ~OFFSET;
			ArrayList l = new ArrayList();
			var __downto2 = ar.Count;
			long COUNTER;
			for (COUNTER = 0; COUNTER < __downto2; COUNTER++)
			{
				double DUMMY;
				string strEncrLine;
				string strLine;

				strLine = "";
				DUMMY = 0.0;
				strEncrLine = ar[(int)COUNTER].ToString();
				var __downto3 = strEncrLine.Length;
				long j;
				for (j = 0; j < __downto3; j++)
				{
					C = ' ';
					if (COUNTER != 1)
					{
						C = Convert.ToChar(strEncrLine.Substring((int)j, 1));
						// Shifts back first and sums after, so the sum uses the plain codes and
						// matches what encrypt added for the same entries.
						C = Convert.ToChar(C - (OFFSET - j));
						DUMMY += (uint)C;
					}
					strLine += System.Char.ConvertFromUtf32(C);
				}
				l.Add(strLine);
				if (COUNTER != 4)
				{
					decrypt += DUMMY;
				}
			}
			if (ar.Count > 1)
			{
				// Entry 1 ends up as the plain serial in decimal, for example "170".
				l[1] = OFFSET.ToString();
			}
			Borland.Delphi.TObjectHelper.Free(ar);
			ar = l;
			return decrypt;
		}

		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}

		#pragma warning disable 414
		static TCrypto()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(Crypto.Units.Crypto).TypeHandle);
		}
		#pragma warning restore 414
	}
}
