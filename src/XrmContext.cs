using System.Linq;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;

// The SDK maps the records it returns to the early-bound classes of this assembly.
[assembly: ProxyTypesAssembly]

namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Context with the record sets that the plug-ins query.
	/// </summary>
	public partial class XrmContext : OrganizationServiceContext
	{
		public XrmContext(IOrganizationService service) : 
				base(service)
		{
		}

		public IQueryable<SdkMessageProcessingStep> SdkMessageProcessingStepSet
		{
			get
			{
				return this.CreateQuery<SdkMessageProcessingStep>();
			}
		}

		public IQueryable<crm7_pluginassembly> crm7_pluginassemblySet
		{
			get
			{
				return this.CreateQuery<crm7_pluginassembly>();
			}
		}

		public IQueryable<crm7_pluginstep> crm7_pluginstepSet
		{
			get
			{
				return this.CreateQuery<crm7_pluginstep>();
			}
		}
	}
}

namespace RENVADEX.CRM.SDK.Core.CrmProxy
{
	// The early-bound classes live in RENVADEX.CRM.SDK.Core; files import this namespace as well.
}
