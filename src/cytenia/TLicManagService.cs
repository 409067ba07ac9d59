/*
 * A SOAP client for a licence service with a single operation, getLic, which sends an array of
 * objects and receives one back. The constructor sets a built-in Url and replaces it with the
 * LicManagServiceUrl app setting when the executable's configuration has one. getLic calls
 * synchronously. BegingetLic starts the same call, and EndgetLic must then be given its
 * IAsyncResult to collect the answer. Each method wraps the array as the single SOAP parameter and
 * takes the first returned value as object[].
 */
namespace cytenia
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using System.Web.Services;

	using Borland.Delphi;
	using Borland.Vcl;
	using ClientInfo;

	/// <summary>
	/// XmlInclude(object[]) lets the XML serialiser handle object arrays nested as elements of the
	/// object[] parameter and result.
	/// </summary>
	[Borland.Delphi.TUnitName("cytenia.LicManagService")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
	[WebServiceBindingAttribute(Name = "TLicManagServiceSoap", Namespace = "http://licensing.example/Services/")]
	public class TLicManagService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		[System.CLSCompliantAttribute(false), ComVisible(false)]
		public class TLicManagServiceClass : Borland.Delphi.TClass
		{
			public static TLicManagServiceClass Instance;

			public TLicManagServiceClass() : base()
			{
				FInstanceTypeHandle = typeof(cytenia.TLicManagService).TypeHandle;
			}

			#pragma warning disable 414
			static TLicManagServiceClass()
			{
				Instance = new TLicManagServiceClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
					typeof(cytenia.TLicManagService).TypeHandle);
			}
			#pragma warning restore 414

			public virtual object Create()
			{
				object result = new cytenia.TLicManagService();

				return result;
			}
		}

		public TLicManagService() : base()
		{
			Url = "http://licensehost.example/LicensManager/LicManagService.asmx";
			// The exe's config may point the client at another server.
			if (System.Configuration.ConfigurationManager.AppSettings["LicManagServiceUrl"] != null)
			{
				Url = System.Configuration.ConfigurationManager.AppSettings["LicManagServiceUrl"];
			}
		}

		#pragma warning disable 414
		static TLicManagService()
		{
			// Runs the unit's class constructor before this client type is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(cytenia.Units.LicManagService).TypeHandle);
		}
		#pragma warning restore 414

		/// <summary>
		/// Document/literal with wrapped parameters: the action string and namespaces here must
		/// agree with the service's description for the call to match.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://licensing.example/Services/getLic"
		, RequestNamespace = "http://licensing.example/Services/", ResponseNamespace = "http://licensing.example/Services/"
		, Use = System.Web.Services.Description.SoapBindingUse.Literal
		, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public object[] getLic(object[] ar)
		{
			string methodName = "getLic";
			object[] result, results;
			object[] parameters = null;
			object[] oldParameters = parameters;
			// A one-slot parameter array, because getLic takes a single argument.
			object[] newParameters = (object[])System.Array.CreateInstance(typeof(object), 1);
			object[] target = newParameters;
			if (oldParameters != null)
			{
				int count;
				count = oldParameters.Length;
				if (count > 1)
				{
					count = 1;
				}
				if (count > 0)
				{
					System.Array.Copy((System.Array)oldParameters, (System.Array)target, count);
				}
			}
			parameters = newParameters;
			object[] args = parameters;
			if (0 < (parameters != null ? parameters.Length : 0))
			{
				args[0] = ar;
			}
			else
			{
				throw new System.IndexOutOfRangeException();
			}
			// Invoke sends the getLic request and returns the response values. An empty result is
			// answered with IndexOutOfRangeException, and a first value that is not object[] fails
			// the cast with InvalidCastException.
			results = this.Invoke(methodName, parameters);
			object[] values = results;
			if (0 < (results != null ? results.Length : 0))
			{
				result = (object[])values[0];
			}
			else
			{
				throw new System.IndexOutOfRangeException();
			}
			return result;
		}

		public System.IAsyncResult BegingetLic(object[] ar, System.AsyncCallback callback,
			object asyncState)
		{
			string methodName = "getLic";
			System.IAsyncResult result;
			object[] parameters = null;
			object[] oldParameters = parameters;
			object[] newParameters = (object[])System.Array.CreateInstance(typeof(object), 1);
			object[] target = newParameters;
			if (oldParameters != null)
			{
				int count;
				count = oldParameters.Length;
				if (count > 1)
				{
					count = 1;
				}
				if (count > 0)
				{
					System.Array.Copy((System.Array)oldParameters, (System.Array)target, count);
				}
			}
			parameters = newParameters;
			object[] args = parameters;
			if (0 < (parameters != null ? parameters.Length : 0))
			{
				args[0] = ar;
			}
			else
			{
				throw new System.IndexOutOfRangeException();
			}
			// Returns as soon as the request has started. callback, if given, runs when the call
			// completes, and asyncState travels with the IAsyncResult.
			result = this.BeginInvoke(methodName, parameters, callback, asyncState);
			return result;
		}

		/// <summary>
		/// Takes the IAsyncResult from BegingetLic. EndInvoke waits if the call has not finished
		/// and rethrows any error raised by it.
		/// </summary>
		public object[] EndgetLic(System.IAsyncResult asyncResult)
		{
			object[] result;
			object[] results = this.EndInvoke(asyncResult);
			object[] values = results;
			if (0 < (results != null ? results.Length : 0))
			{
				result = (object[])values[0];
			}
			else
			{
				throw new System.IndexOutOfRangeException();
			}
			return result;
		}
	}
}
