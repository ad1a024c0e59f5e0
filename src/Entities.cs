namespace RENVADEX.CRM.SDK.Core
{
	/// <summary>
	/// 'Account', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("account")]
	public partial class Account : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "account";

		public Account() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'ActivityPointer', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("activitypointer")]
	public partial class ActivityPointer : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "activitypointer";

		public ActivityPointer() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Appointment', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("appointment")]
	public partial class Appointment : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "appointment";

		public Appointment() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'BulkOperation', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("bulkoperation")]
	public partial class BulkOperation : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "bulkoperation";

		public BulkOperation() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'BusinessUnit', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("businessunit")]
	public partial class BusinessUnit : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "businessunit";

		public BusinessUnit() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Campaign', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("campaign")]
	public partial class Campaign : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "campaign";

		public Campaign() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'CampaignActivity', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("campaignactivity")]
	public partial class CampaignActivity : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "campaignactivity";

		public CampaignActivity() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'CampaignResponse', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("campaignresponse")]
	public partial class CampaignResponse : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "campaignresponse";

		public CampaignResponse() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Competitor', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("competitor")]
	public partial class Competitor : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "competitor";

		public Competitor() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Connection', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("connection")]
	public partial class Connection : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "connection";

		public Connection() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Contact', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("contact")]
	public partial class Contact : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "contact";

		public Contact() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Contract', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("contract")]
	public partial class Contract : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "contract";

		public Contract() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'ContractDetail', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("contractdetail")]
	public partial class ContractDetail : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "contractdetail";

		public ContractDetail() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'CustomerAddress', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("customeraddress")]
	public partial class CustomerAddress : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "customeraddress";

		public CustomerAddress() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'CustomerOpportunityRole', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("customeropportunityrole")]
	public partial class CustomerOpportunityRole : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "customeropportunityrole";

		public CustomerOpportunityRole() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'CustomerRelationship', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("customerrelationship")]
	public partial class CustomerRelationship : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "customerrelationship";

		public CustomerRelationship() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'DuplicateRecord', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("duplicaterecord")]
	public partial class DuplicateRecord : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "duplicaterecord";

		public DuplicateRecord() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'DuplicateRule', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("duplicaterule")]
	public partial class DuplicateRule : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "duplicaterule";

		public DuplicateRule() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Email', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("email")]
	public partial class Email : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "email";

		public Email() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Equipment', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("equipment")]
	public partial class Equipment : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "equipment";

		public Equipment() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Fax', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("fax")]
	public partial class Fax : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "fax";

		public Fax() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Goal', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("goal")]
	public partial class Goal : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "goal";

		public Goal() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Import', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("import")]
	public partial class Import : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "import";

		public Import() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'ImportFile', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("importfile")]
	public partial class ImportFile : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "importfile";

		public ImportFile() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'ImportLog', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("importlog")]
	public partial class ImportLog : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "importlog";

		public ImportLog() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'ImportMap', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("importmap")]
	public partial class ImportMap : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "importmap";

		public ImportMap() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Incident', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("incident")]
	public partial class Incident : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "incident";

		public Incident() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'IncidentResolution', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("incidentresolution")]
	public partial class IncidentResolution : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "incidentresolution";

		public IncidentResolution() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Invoice', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("invoice")]
	public partial class Invoice : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "invoice";

		public Invoice() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'InvoiceDetail', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("invoicedetail")]
	public partial class InvoiceDetail : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "invoicedetail";

		public InvoiceDetail() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'KbArticle', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("kbarticle")]
	public partial class KbArticle : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "kbarticle";

		public KbArticle() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Lead', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("lead")]
	public partial class Lead : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "lead";

		public Lead() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Letter', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("letter")]
	public partial class Letter : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "letter";

		public Letter() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'List', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("list")]
	public partial class List : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "list";

		public List() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'MailMergeTemplate', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("mailmergetemplate")]
	public partial class MailMergeTemplate : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "mailmergetemplate";

		public MailMergeTemplate() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Opportunity', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("opportunity")]
	public partial class Opportunity : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "opportunity";

		public Opportunity() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'OpportunityProduct', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("opportunityproduct")]
	public partial class OpportunityProduct : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "opportunityproduct";

		public OpportunityProduct() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Organization', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("organization")]
	public partial class Organization : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "organization";

		public Organization() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'PhoneCall', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("phonecall")]
	public partial class PhoneCall : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "phonecall";

		public PhoneCall() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'PostFollow', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("postfollow")]
	public partial class PostFollow : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "postfollow";

		public PostFollow() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'PriceLevel', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("pricelevel")]
	public partial class PriceLevel : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "pricelevel";

		public PriceLevel() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'ProcessSession', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("processsession")]
	public partial class ProcessSession : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "processsession";

		public ProcessSession() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Product', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("product")]
	public partial class Product : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "product";

		public Product() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Queue', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("queue")]
	public partial class Queue : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "queue";

		public Queue() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'QueueItem', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("queueitem")]
	public partial class QueueItem : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "queueitem";

		public QueueItem() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Quote', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("quote")]
	public partial class Quote : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "quote";

		public Quote() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'QuoteDetail', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("quotedetail")]
	public partial class QuoteDetail : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "quotedetail";

		public QuoteDetail() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'RecurringAppointmentMaster', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("recurringappointmentmaster")]
	public partial class RecurringAppointmentMaster : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "recurringappointmentmaster";

		public RecurringAppointmentMaster() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'ReportCategory', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("reportcategory")]
	public partial class ReportCategory : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "reportcategory";

		public ReportCategory() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Resource', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("resource")]
	public partial class Resource : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "resource";

		public Resource() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'SalesLiterature', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("salesliterature")]
	public partial class SalesLiterature : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "salesliterature";

		public SalesLiterature() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'SalesOrder', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("salesorder")]
	public partial class SalesOrder : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "salesorder";

		public SalesOrder() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'SalesOrderDetail', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("salesorderdetail")]
	public partial class SalesOrderDetail : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "salesorderdetail";

		public SalesOrderDetail() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'ServiceAppointment', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("serviceappointment")]
	public partial class ServiceAppointment : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "serviceappointment";

		public ServiceAppointment() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'SharePointDocumentLocation', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sharepointdocumentlocation")]
	public partial class SharePointDocumentLocation : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "sharepointdocumentlocation";

		public SharePointDocumentLocation() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'SharePointSite', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sharepointsite")]
	public partial class SharePointSite : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "sharepointsite";

		public SharePointSite() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Task', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("task")]
	public partial class Task : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "task";

		public Task() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Team', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("team")]
	public partial class Team : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "team";

		public Team() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'Territory', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("territory")]
	public partial class Territory : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "territory";

		public Territory() : 
				base(EntityLogicalName)
		{
		}
	}

	/// <summary>
	/// 'UserEntityInstanceData', the platform entity that the generated relationships of SystemUser name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("userentityinstancedata")]
	public partial class UserEntityInstanceData : Microsoft.Xrm.Sdk.Entity
	{
		public const string EntityLogicalName = "userentityinstancedata";

		public UserEntityInstanceData() : 
				base(EntityLogicalName)
		{
		}
	}
}
