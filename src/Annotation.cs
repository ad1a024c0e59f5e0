/*
 * Early-bound form of the "annotation" entity: each property reads and writes the attribute with
 * its logical name. Id and AnnotationId are kept together, so setting either one updates both the
 * attribute and the base Id.
 */
namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// Note attached to a record, carrying a file in DocumentBody (Base64).
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("annotation")]
	public partial class Annotation : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "annotation";

		public Annotation() : 
				base(EntityLogicalName)
		{
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("annotationid")]
		public System.Nullable<System.Guid> AnnotationId
		{
			get
			{
				// GetAttributeValue returns null for the nullable Guid when the attribute is
				// absent.
				return this.GetAttributeValue<System.Nullable<System.Guid>>("annotationid");
			}
			set
			{
				this.SetAttributeValue("annotationid", value);
				// Null is stored as a null attribute, while base Id becomes Guid.Empty.
				base.Id = value.HasValue ? value.Value : System.Guid.Empty;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("annotationid")]
		public override System.Guid Id
		{
			get
			{
				// This returns the base field, not the attribute, so writing "annotationid"
				// directly through the indexer leaves Id unchanged.
				return base.Id;
			}
			set
			{
				// The Guid converts to a non-null nullable value, so even Guid.Empty is written as
				// an attribute value.
				this.AnnotationId = value;
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("objecttypecode")]
		public string ObjectTypeCode
		{
			get
			{
				return this.GetAttributeValue<string>("objecttypecode");
			}
			set
			{
				this.SetAttributeValue("objecttypecode", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("objectid")]
		public Microsoft.Xrm.Sdk.EntityReference ObjectId
		{
			get
			{
				return this.GetAttributeValue<Microsoft.Xrm.Sdk.EntityReference>("objectid");
			}
			set
			{
				this.SetAttributeValue("objectid", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("filename")]
		public string FileName
		{
			get
			{
				return this.GetAttributeValue<string>("filename");
			}
			set
			{
				this.SetAttributeValue("filename", value);
			}
		}

		/// <summary>
		/// The file content is held as a Base64 string, not as bytes.
		/// </summary>
		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("documentbody")]
		public string DocumentBody
		{
			get
			{
				return this.GetAttributeValue<string>("documentbody");
			}
			set
			{
				this.SetAttributeValue("documentbody", value);
			}
		}

		[Microsoft.Xrm.Sdk.AttributeLogicalNameAttribute("createdon")]
		public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return this.GetAttributeValue<System.Nullable<System.DateTime>>("createdon");
			}
			set
			{
				this.SetAttributeValue("createdon", value);
			}
		}
	}
}
