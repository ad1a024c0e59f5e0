/*
 * Early-bound wrapper holding only the key of a processing step; XrmContext queries it through
 * SdkMessageProcessingStepSet, and other attributes can still be read through the Entity indexer.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Stage of the execution pipeline that a plug-in is to run in.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessageprocessingstep")]
	public partial class SdkMessageProcessingStep : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "sdkmessageprocessingstep";

		public SdkMessageProcessingStep() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("sdkmessageprocessingstepid")]
		public System.Nullable<System.Guid> SdkMessageProcessingStepId
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.Guid>>("sdkmessageprocessingstepid");
			}
			set
			{
				this.SetAttributeValue("sdkmessageprocessingstepid", value);
				// Sets the base Id too, using Guid.Empty for null, so Id and the attribute agree.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("sdkmessageprocessingstepid")]
		public override System.Guid Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				// The Id setter delegates here for the same reason.
				this.SdkMessageProcessingStepId = value;
			}
		}
	}
}
