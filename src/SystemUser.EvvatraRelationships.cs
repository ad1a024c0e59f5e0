/*
 * Adds to SystemUser one collection property for each one-to-many relationship that links a user
 * to evvatra_ records. Each getter reads the records held in this object's related-entity
 * collection under the relationship schema name with a null role. Each setter replaces that entry,
 * raising PropertyChanging before the store and PropertyChanged after it. The events, the helpers
 * that raise them, the Entity base class and the interfaces are declared in the other SystemUser
 * partial declaration, so these properties share its listeners. Nothing here queries the server: a
 * collection is present only when it was loaded into or assigned to this object.
 */
using System.Collections.Generic;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Client;

namespace RENVADEX.CRM.SDK.Core
{
    public partial class SystemUser
    {
        /// <summary>
        /// 1:N, 'lk_evvatra_pluginassembly_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginassembly_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginassembly> lk_evvatra_pluginassembly_modifiedonbehalfby
        {
            // Reads only the related-entity collection already held in this object, so no request
            // goes to the server. The null second argument is the primary entity role, which keys
            // the entry by schema name alone, the same key the setter writes.
            get
            {
                // The type argument sets the class each returned record is exposed as, and it
                // agrees with the property's declared element type, evvatra_pluginassembly.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginassembly>("lk_evvatra_pluginassembly_modifiedonbehalfby", null);
            }
            // Assignment replaces the whole collection held under this key rather than adding to
            // it, so a caller that wants to keep records already held must include them in the new
            // value.
            set
            {
                // Raised before the store so PropertyChanging listeners can still read the old
                // collection through the getter. Nothing is compared, so it fires even when the
                // same collection is assigned again.
                this.OnPropertyChanging("lk_evvatra_pluginassembly_modifiedonbehalfby");
                // Uses the same schema name and null role as the getter, so the value written here
                // is what the getter returns next. If a PropertyChanging handler throws, this line
                // never runs.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginassembly>("lk_evvatra_pluginassembly_modifiedonbehalfby", null, value);
                // Raised only after SetRelatedEntities returns, so listeners see the new
                // collection. If the store throws, PropertyChanging has already fired but this
                // notification is never sent.
                this.OnPropertyChanged("lk_evvatra_pluginassembly_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginnamespace_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginnamespace_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace> lk_evvatra_pluginnamespace_createdby
        {
            // Four properties here expose evvatra_pluginnamespace records, each under its own
            // schema name. A record held under this key is not returned by the createdonbehalfby,
            // modifiedby or modifiedonbehalfby properties unless it was placed under those keys
            // too.
            get
            {
                // This literal, the attribute above and the three setter literals must stay
                // identical; changing only one would make the getter and setter address different
                // entries.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("lk_evvatra_pluginnamespace_createdby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_pluginnamespace_createdby");
                // Writing this key leaves the other three evvatra_pluginnamespace collections
                // untouched, because each relationship is a separate entry in the related-entity
                // collection.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("lk_evvatra_pluginnamespace_createdby", null, value);
                // The name sent to listeners equals the C# property name, so a handler comparing
                // PropertyName with nameof(lk_evvatra_pluginnamespace_createdby) recognises this
                // change.
                this.OnPropertyChanged("lk_evvatra_pluginnamespace_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginnamespace_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginnamespace_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace> lk_evvatra_pluginnamespace_createdonbehalfby
        {
            // Returns only the records held under the createdonbehalfby schema name, with no role.
            // It shares the evvatra_pluginnamespace element type with the createdby property but
            // not its data.
            get
            {
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("lk_evvatra_pluginnamespace_createdonbehalfby", null);
            }
            set
            {
                // Example: assigning a list of two evvatra_pluginnamespace records raises
                // PropertyChanging with "lk_evvatra_pluginnamespace_createdonbehalfby", stores
                // both under that key, then raises PropertyChanged with the same name. After that
                // the getter yields those two records.
                this.OnPropertyChanging("lk_evvatra_pluginnamespace_createdonbehalfby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("lk_evvatra_pluginnamespace_createdonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginnamespace_createdonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginnamespace_modifiedby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginnamespace_modifiedby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace> lk_evvatra_pluginnamespace_modifiedby
        {
            // If this SystemUser was built or retrieved without records for
            // lk_evvatra_pluginnamespace_modifiedby, nothing is held under this key for the getter
            // to return.
            get
            {
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("lk_evvatra_pluginnamespace_modifiedby", null);
            }
            set
            {
                // Event handlers run synchronously on the caller's thread, so a slow
                // PropertyChanging handler delays the assignment that follows.
                this.OnPropertyChanging("lk_evvatra_pluginnamespace_modifiedby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("lk_evvatra_pluginnamespace_modifiedby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginnamespace_modifiedby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginnamespace_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginnamespace_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace> lk_evvatra_pluginnamespace_modifiedonbehalfby
        {
            get
            {
                // Reading raises no change events; only the setter below notifies listeners, and
                // only for this one relationship name.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("lk_evvatra_pluginnamespace_modifiedonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_pluginnamespace_modifiedonbehalfby");
                // The element type given to SetRelatedEntities matches the getter's, so records
                // written as evvatra_pluginnamespace are read back as that same class.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginnamespace>("lk_evvatra_pluginnamespace_modifiedonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginnamespace_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginstep_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginstep_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginstep> lk_evvatra_pluginstep_createdby
        {
            // One of four evvatra_pluginstep collections on this user, each reading its own entry.
            // The same step record appears under several of them only if it was placed under each
            // key.
            get
            {
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("lk_evvatra_pluginstep_createdby", null);
            }
            set
            {
                // A PropertyChanging handler that throws here stops the assignment:
                // SetRelatedEntities never runs, the previous collection stays in place and
                // PropertyChanged is not raised.
                this.OnPropertyChanging("lk_evvatra_pluginstep_createdby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("lk_evvatra_pluginstep_createdby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginstep_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginstep_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginstep_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginstep> lk_evvatra_pluginstep_createdonbehalfby
        {
            get
            {
                // The createdonbehalfby schema name keeps this collection apart from
                // lk_evvatra_pluginstep_createdby, even though both yield evvatra_pluginstep
                // records.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("lk_evvatra_pluginstep_createdonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_pluginstep_createdonbehalfby");
                // Stores under lk_evvatra_pluginstep_createdonbehalfby with a null role, matching
                // the getter's key exactly. A different role here would create a second entry that
                // the getter never reads.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("lk_evvatra_pluginstep_createdonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginstep_createdonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginstep_modifiedby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginstep_modifiedby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginstep> lk_evvatra_pluginstep_modifiedby
        {
            get
            {
                // Returns whatever this object holds for lk_evvatra_pluginstep_modifiedby as
                // evvatra_pluginstep records; the getter neither filters nor sorts them.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("lk_evvatra_pluginstep_modifiedby", null);
            }
            set
            {
                // The string passed to OnPropertyChanging is the same one the attribute and getter
                // use, so listeners and the relationship key stay in step.
                this.OnPropertyChanging("lk_evvatra_pluginstep_modifiedby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("lk_evvatra_pluginstep_modifiedby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginstep_modifiedby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginstep_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginstep_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginstep> lk_evvatra_pluginstep_modifiedonbehalfby
        {
            get
            {
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("lk_evvatra_pluginstep_modifiedonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_pluginstep_modifiedonbehalfby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginstep>("lk_evvatra_pluginstep_modifiedonbehalfby", null, value);
                // PropertyChanged carries lk_evvatra_pluginstep_modifiedonbehalfby, so one handler
                // subscribed to this user can tell the four evvatra_pluginstep collections apart
                // by name.
                this.OnPropertyChanged("lk_evvatra_pluginstep_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginsteplog_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginsteplog_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog> lk_evvatra_pluginsteplog_createdby
        {
            get
            {
                // Exposes the evvatra_pluginsteplog records held under
                // lk_evvatra_pluginsteplog_createdby. The related-entity collection belongs to
                // each object, so two SystemUser instances for the same user each hold their own.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("lk_evvatra_pluginsteplog_createdby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_pluginsteplog_createdby");
                // Replaces only this relationship's entry; the pluginsteplog collections under the
                // other three schema names keep their current contents.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("lk_evvatra_pluginsteplog_createdby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginsteplog_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginsteplog_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginsteplog_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog> lk_evvatra_pluginsteplog_createdonbehalfby
        {
            get
            {
                // The getter and setter keep no field of their own; all state lives in the base
                // Entity's related-entity collection under this schema name.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("lk_evvatra_pluginsteplog_createdonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_pluginsteplog_createdonbehalfby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("lk_evvatra_pluginsteplog_createdonbehalfby", null, value);
                // Fires after the new evvatra_pluginsteplog collection is in place, so a handler
                // that reads lk_evvatra_pluginsteplog_createdonbehalfby sees the value just
                // assigned.
                this.OnPropertyChanged("lk_evvatra_pluginsteplog_createdonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginsteplog_modifiedby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginsteplog_modifiedby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog> lk_evvatra_pluginsteplog_modifiedby
        {
            get
            {
                // Reads the lk_evvatra_pluginsteplog_modifiedby entry with a null role. An entry
                // stored under this name with some other role would be a different key that this
                // getter does not see.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("lk_evvatra_pluginsteplog_modifiedby", null);
            }
            set
            {
                // The notification order is fixed: PropertyChanging, then the store, then
                // PropertyChanged. Swapping the calls would show listeners the new value in the
                // changing event or the old one in the changed event.
                this.OnPropertyChanging("lk_evvatra_pluginsteplog_modifiedby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("lk_evvatra_pluginsteplog_modifiedby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginsteplog_modifiedby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_pluginsteplog_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_pluginsteplog_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog> lk_evvatra_pluginsteplog_modifiedonbehalfby
        {
            get
            {
                // Returns only the evvatra_pluginsteplog records keyed by
                // lk_evvatra_pluginsteplog_modifiedonbehalfby.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("lk_evvatra_pluginsteplog_modifiedonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_pluginsteplog_modifiedonbehalfby");
                // Only this object's related-entity collection changes here; the assignment itself
                // sends nothing to the server.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_pluginsteplog>("lk_evvatra_pluginsteplog_modifiedonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_pluginsteplog_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtask_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtask_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask> lk_evvatra_scheduledtask_createdby
        {
            get
            {
                // Yields the evvatra_scheduledtask records held under
                // lk_evvatra_scheduledtask_createdby; like every getter in this class, it is a
                // plain read of the related-entity collection.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("lk_evvatra_scheduledtask_createdby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtask_createdby");
                // The type argument, the getter's type argument and the property's element type
                // are all evvatra_scheduledtask. Keeping them the same lets the getter hand back
                // the records stored here as that class.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("lk_evvatra_scheduledtask_createdby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtask_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtask_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtask_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask> lk_evvatra_scheduledtask_createdonbehalfby
        {
            get
            {
                // This is a separate key from lk_evvatra_scheduledtask_createdby, so this
                // collection is empty or absent unless records were loaded or assigned under
                // createdonbehalfby itself.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("lk_evvatra_scheduledtask_createdonbehalfby", null);
            }
            set
            {
                // Handlers receive the relationship name, because the property is a collection of
                // related records and not a field of this user.
                this.OnPropertyChanging("lk_evvatra_scheduledtask_createdonbehalfby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("lk_evvatra_scheduledtask_createdonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtask_createdonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtask_modifiedby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtask_modifiedby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask> lk_evvatra_scheduledtask_modifiedby
        {
            get
            {
                // Returns the records held for lk_evvatra_scheduledtask_modifiedby. Changing
                // fields on the returned records raises none of this class's change events, which
                // fire only on assignment to the property.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("lk_evvatra_scheduledtask_modifiedby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtask_modifiedby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("lk_evvatra_scheduledtask_modifiedby", null, value);
                // Raised with the same literal as the preceding OnPropertyChanging call, so both
                // events of one assignment name the same property.
                this.OnPropertyChanged("lk_evvatra_scheduledtask_modifiedby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtask_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtask_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask> lk_evvatra_scheduledtask_modifiedonbehalfby
        {
            get
            {
                // Reads lk_evvatra_scheduledtask_modifiedonbehalfby. A caller that needs these
                // records must have loaded them into this object first, because the getter fetches
                // nothing.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("lk_evvatra_scheduledtask_modifiedonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtask_modifiedonbehalfby");
                // Example: assigning an empty array stores an empty collection under this key and
                // still raises both events, since the setter does not check the count.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtask>("lk_evvatra_scheduledtask_modifiedonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtask_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtaskjob_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtaskjob_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob> lk_evvatra_scheduledtaskjob_createdby
        {
            // Returns the evvatra_ScheduledTaskJob records held under
            // lk_evvatra_scheduledtaskjob_createdby, with no role.
            get
            {
                // The type argument is evvatra_ScheduledTaskJob with that exact casing, while the
                // relationship name is lower case. Both must stay as written to match the class
                // and the metadata.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("lk_evvatra_scheduledtaskjob_createdby", null);
            }
            // The setter passes the same evvatra_ScheduledTaskJob type argument and the same
            // lower-case name as the getter, so both sides address one entry.
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtaskjob_createdby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("lk_evvatra_scheduledtaskjob_createdby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtaskjob_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtaskjob_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtaskjob_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob> lk_evvatra_scheduledtaskjob_createdonbehalfby
        {
            get
            {
                // Keyed by lk_evvatra_scheduledtaskjob_createdonbehalfby. The property name and
                // this literal are the same text, which is what nameof-based listeners rely on.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("lk_evvatra_scheduledtaskjob_createdonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtaskjob_createdonbehalfby");
                // Replacing this entry does not affect the evvatra_ScheduledTaskJob collections
                // stored under the createdby, modifiedby or modifiedonbehalfby names.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("lk_evvatra_scheduledtaskjob_createdonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtaskjob_createdonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtaskjob_modifiedby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtaskjob_modifiedby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob> lk_evvatra_scheduledtaskjob_modifiedby
        {
            get
            {
                // Reads the lk_evvatra_scheduledtaskjob_modifiedby entry. This class caches
                // nothing, so each read goes back to the base Entity's related-entity collection.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("lk_evvatra_scheduledtaskjob_modifiedby", null);
            }
            set
            {
                // The changing event comes first, so a handler can capture the previous
                // evvatra_ScheduledTaskJob collection before it is overwritten.
                this.OnPropertyChanging("lk_evvatra_scheduledtaskjob_modifiedby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("lk_evvatra_scheduledtaskjob_modifiedby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtaskjob_modifiedby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtaskjob_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtaskjob_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob> lk_evvatra_scheduledtaskjob_modifiedonbehalfby
        {
            get
            {
                // Returns only the records held for
                // lk_evvatra_scheduledtaskjob_modifiedonbehalfby.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("lk_evvatra_scheduledtaskjob_modifiedonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtaskjob_modifiedonbehalfby");
                // Stores the assigned sequence under the modifiedonbehalfby key. Assigning again
                // later replaces it and raises both events a second time.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_ScheduledTaskJob>("lk_evvatra_scheduledtaskjob_modifiedonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtaskjob_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtaskjoblog_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtaskjoblog_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog> lk_evvatra_scheduledtaskjoblog_createdby
        {
            get
            {
                // Reads the evvatra_scheduledtaskjoblog records for
                // lk_evvatra_scheduledtaskjoblog_createdby. This type name is lower case
                // throughout, unlike evvatra_ScheduledTaskJob in the previous group.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("lk_evvatra_scheduledtaskjoblog_createdby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtaskjoblog_createdby");
                // Writes under the same lower-case literal and element type as the getter. A
                // mismatch in either would leave the getter reading another entry or exposing
                // another class.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("lk_evvatra_scheduledtaskjoblog_createdby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtaskjoblog_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtaskjoblog_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtaskjoblog_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog> lk_evvatra_scheduledtaskjoblog_createdonbehalfby
        {
            get
            {
                // Independent of the createdby collection above, even though both hold
                // evvatra_scheduledtaskjoblog records; only the schema name tells them apart.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("lk_evvatra_scheduledtaskjoblog_createdonbehalfby", null);
            }
            set
            {
                // No equality check comes before this call, so assigning the very collection the
                // getter just returned still raises both events.
                this.OnPropertyChanging("lk_evvatra_scheduledtaskjoblog_createdonbehalfby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("lk_evvatra_scheduledtaskjoblog_createdonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtaskjoblog_createdonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtaskjoblog_modifiedby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtaskjoblog_modifiedby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog> lk_evvatra_scheduledtaskjoblog_modifiedby
        {
            get
            {
                // Returns the records stored under lk_evvatra_scheduledtaskjoblog_modifiedby,
                // typed as evvatra_scheduledtaskjoblog.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("lk_evvatra_scheduledtaskjoblog_modifiedby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtaskjoblog_modifiedby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("lk_evvatra_scheduledtaskjoblog_modifiedby", null, value);
                // Listeners hear of the change only after the new collection is stored, so reading
                // the property inside the handler returns the assigned records.
                this.OnPropertyChanged("lk_evvatra_scheduledtaskjoblog_modifiedby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_scheduledtaskjoblog_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_scheduledtaskjoblog_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog> lk_evvatra_scheduledtaskjoblog_modifiedonbehalfby
        {
            get
            {
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("lk_evvatra_scheduledtaskjoblog_modifiedonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_scheduledtaskjoblog_modifiedonbehalfby");
                // Writes the modifiedonbehalfby entry for evvatra_scheduledtaskjoblog with a null
                // role, which is the key the getter reads.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_scheduledtaskjoblog>("lk_evvatra_scheduledtaskjoblog_modifiedonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_scheduledtaskjoblog_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_sdkmessagefilter_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_sdkmessagefilter_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter> lk_evvatra_sdkmessagefilter_createdby
        {
            get
            {
                // Reads the evvatra_sdkmessagefilter records held under
                // lk_evvatra_sdkmessagefilter_createdby. Nothing is held there until records are
                // loaded into this object or assigned through the setter.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("lk_evvatra_sdkmessagefilter_createdby", null);
            }
            set
            {
                // Every assignment is announced to PropertyChanging subscribers first, whatever
                // the new collection holds.
                this.OnPropertyChanging("lk_evvatra_sdkmessagefilter_createdby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("lk_evvatra_sdkmessagefilter_createdby", null, value);
                this.OnPropertyChanged("lk_evvatra_sdkmessagefilter_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_sdkmessagefilter_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_sdkmessagefilter_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter> lk_evvatra_sdkmessagefilter_createdonbehalfby
        {
            get
            {
                // Uses the createdonbehalfby schema name. The same evvatra_sdkmessagefilter class
                // serves all four sdkmessagefilter relationships in this class, each with its own
                // entry.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("lk_evvatra_sdkmessagefilter_createdonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_sdkmessagefilter_createdonbehalfby");
                // Replaces only this entry; it does not merge with records already held under
                // lk_evvatra_sdkmessagefilter_createdonbehalfby.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("lk_evvatra_sdkmessagefilter_createdonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_sdkmessagefilter_createdonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_sdkmessagefilter_modifiedby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_sdkmessagefilter_modifiedby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter> lk_evvatra_sdkmessagefilter_modifiedby
        {
            get
            {
                // Keyed by lk_evvatra_sdkmessagefilter_modifiedby and a null role.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("lk_evvatra_sdkmessagefilter_modifiedby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_sdkmessagefilter_modifiedby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("lk_evvatra_sdkmessagefilter_modifiedby", null, value);
                // Carries the relationship name, so one PropertyChanged handler on this user can
                // react to any of its collection properties by switching on the name.
                this.OnPropertyChanged("lk_evvatra_sdkmessagefilter_modifiedby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_sdkmessagefilter_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_sdkmessagefilter_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter> lk_evvatra_sdkmessagefilter_modifiedonbehalfby
        {
            get
            {
                // Reads the modifiedonbehalfby entry. The getter has no side effects and may be
                // called any number of times.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("lk_evvatra_sdkmessagefilter_modifiedonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_sdkmessagefilter_modifiedonbehalfby");
                // If a PropertyChanging handler throws, this store does not happen and the
                // sdkmessagefilter records held before remain.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_sdkmessagefilter>("lk_evvatra_sdkmessagefilter_modifiedonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_sdkmessagefilter_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_servicebusconnection_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_servicebusconnection_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection> lk_evvatra_servicebusconnection_createdby
        {
            get
            {
                // Returns the evvatra_servicebusconnection records held under
                // lk_evvatra_servicebusconnection_createdby.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("lk_evvatra_servicebusconnection_createdby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_servicebusconnection_createdby");
                // The element type, schema name and null role here must match the getter's for a
                // written collection to be read back.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("lk_evvatra_servicebusconnection_createdby", null, value);
                this.OnPropertyChanged("lk_evvatra_servicebusconnection_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_servicebusconnection_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_servicebusconnection_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection> lk_evvatra_servicebusconnection_createdonbehalfby
        {
            get
            {
                // A separate entry from the createdby collection: both are typed
                // evvatra_servicebusconnection but come from different keys.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("lk_evvatra_servicebusconnection_createdonbehalfby", null);
            }
            set
            {
                // Raised before SetRelatedEntities, so listeners can read the outgoing collection.
                this.OnPropertyChanging("lk_evvatra_servicebusconnection_createdonbehalfby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("lk_evvatra_servicebusconnection_createdonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_servicebusconnection_createdonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_servicebusconnection_modifiedby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_servicebusconnection_modifiedby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection> lk_evvatra_servicebusconnection_modifiedby
        {
            get
            {
                // Reads the lk_evvatra_servicebusconnection_modifiedby entry as
                // evvatra_servicebusconnection records.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("lk_evvatra_servicebusconnection_modifiedby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_servicebusconnection_modifiedby");
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("lk_evvatra_servicebusconnection_modifiedby", null, value);
                // Sent after the store; both events of this assignment name
                // lk_evvatra_servicebusconnection_modifiedby.
                this.OnPropertyChanged("lk_evvatra_servicebusconnection_modifiedby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_servicebusconnection_modifiedonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_servicebusconnection_modifiedonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection> lk_evvatra_servicebusconnection_modifiedonbehalfby
        {
            get
            {
                // Returns only the records for lk_evvatra_servicebusconnection_modifiedonbehalfby;
                // the other three servicebusconnection properties are not consulted.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("lk_evvatra_servicebusconnection_modifiedonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_servicebusconnection_modifiedonbehalfby");
                // Assigning here changes only this object's related-entity collection; the setter
                // makes no request.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_servicebusconnection>("lk_evvatra_servicebusconnection_modifiedonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_servicebusconnection_modifiedonbehalfby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_settings_createdby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_settings_createdby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_settings> lk_evvatra_settings_createdby
        {
            get
            {
                // Reads the evvatra_settings records held under lk_evvatra_settings_createdby,
                // with a null role.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_settings>("lk_evvatra_settings_createdby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_settings_createdby");
                // Stores under the same name, type and role as the getter; both change events name
                // lk_evvatra_settings_createdby.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_settings>("lk_evvatra_settings_createdby", null, value);
                this.OnPropertyChanged("lk_evvatra_settings_createdby");
            }
        }

        /// <summary>
        /// 1:N, 'lk_evvatra_settings_createdonbehalfby'
        /// </summary>
        [Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_evvatra_settings_createdonbehalfby")]
        public System.Collections.Generic.IEnumerable<RENVADEX.CRM.SDK.Core.evvatra_settings> lk_evvatra_settings_createdonbehalfby
        {
            get
            {
                // A separate entry from lk_evvatra_settings_createdby, although both hold
                // evvatra_settings records.
                return this.GetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_settings>("lk_evvatra_settings_createdonbehalfby", null);
            }
            set
            {
                this.OnPropertyChanging("lk_evvatra_settings_createdonbehalfby");
                // Example: assigning one evvatra_settings record raises PropertyChanging, stores a
                // one-record collection under lk_evvatra_settings_createdonbehalfby and raises
                // PropertyChanged. The getter then yields that single record.
                this.SetRelatedEntities<RENVADEX.CRM.SDK.Core.evvatra_settings>("lk_evvatra_settings_createdonbehalfby", null, value);
                this.OnPropertyChanged("lk_evvatra_settings_createdonbehalfby");
            }
        }
    }
}
