namespace MantisConnector.MantisConnectService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MantisConnectPortTypeClient : System.ServiceModel.ClientBase<MantisConnector.MantisConnectService.MantisConnectPortType>, MantisConnector.MantisConnectService.MantisConnectPortType {
        
        private BeginOperationDelegate onBeginmc_versionDelegate;
        
        private EndOperationDelegate onEndmc_versionDelegate;
        
        private System.Threading.SendOrPostCallback onmc_versionCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_loginDelegate;
        
        private EndOperationDelegate onEndmc_loginDelegate;
        
        private System.Threading.SendOrPostCallback onmc_loginCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_statusDelegate;
        
        private EndOperationDelegate onEndmc_enum_statusDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_statusCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_prioritiesDelegate;
        
        private EndOperationDelegate onEndmc_enum_prioritiesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_prioritiesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_severitiesDelegate;
        
        private EndOperationDelegate onEndmc_enum_severitiesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_severitiesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_reproducibilitiesDelegate;
        
        private EndOperationDelegate onEndmc_enum_reproducibilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_reproducibilitiesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_projectionsDelegate;
        
        private EndOperationDelegate onEndmc_enum_projectionsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_projectionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_etasDelegate;
        
        private EndOperationDelegate onEndmc_enum_etasDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_etasCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_resolutionsDelegate;
        
        private EndOperationDelegate onEndmc_enum_resolutionsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_resolutionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_access_levelsDelegate;
        
        private EndOperationDelegate onEndmc_enum_access_levelsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_access_levelsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_project_statusDelegate;
        
        private EndOperationDelegate onEndmc_enum_project_statusDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_project_statusCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_project_view_statesDelegate;
        
        private EndOperationDelegate onEndmc_enum_project_view_statesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_project_view_statesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_view_statesDelegate;
        
        private EndOperationDelegate onEndmc_enum_view_statesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_view_statesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_custom_field_typesDelegate;
        
        private EndOperationDelegate onEndmc_enum_custom_field_typesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_custom_field_typesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_enum_getDelegate;
        
        private EndOperationDelegate onEndmc_enum_getDelegate;
        
        private System.Threading.SendOrPostCallback onmc_enum_getCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_existsDelegate;
        
        private EndOperationDelegate onEndmc_issue_existsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_existsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_getDelegate;
        
        private EndOperationDelegate onEndmc_issue_getDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_getCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_get_biggest_idDelegate;
        
        private EndOperationDelegate onEndmc_issue_get_biggest_idDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_get_biggest_idCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_get_id_from_summaryDelegate;
        
        private EndOperationDelegate onEndmc_issue_get_id_from_summaryDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_get_id_from_summaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_addDelegate;
        
        private EndOperationDelegate onEndmc_issue_addDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_addCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_updateDelegate;
        
        private EndOperationDelegate onEndmc_issue_updateDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_updateCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_set_tagsDelegate;
        
        private EndOperationDelegate onEndmc_issue_set_tagsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_set_tagsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_deleteDelegate;
        
        private EndOperationDelegate onEndmc_issue_deleteDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_deleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_note_addDelegate;
        
        private EndOperationDelegate onEndmc_issue_note_addDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_note_addCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_note_deleteDelegate;
        
        private EndOperationDelegate onEndmc_issue_note_deleteDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_note_deleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_note_updateDelegate;
        
        private EndOperationDelegate onEndmc_issue_note_updateDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_note_updateCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_relationship_addDelegate;
        
        private EndOperationDelegate onEndmc_issue_relationship_addDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_relationship_addCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_relationship_deleteDelegate;
        
        private EndOperationDelegate onEndmc_issue_relationship_deleteDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_relationship_deleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_attachment_addDelegate;
        
        private EndOperationDelegate onEndmc_issue_attachment_addDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_attachment_addCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_attachment_deleteDelegate;
        
        private EndOperationDelegate onEndmc_issue_attachment_deleteDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_attachment_deleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_attachment_getDelegate;
        
        private EndOperationDelegate onEndmc_issue_attachment_getDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_attachment_getCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_addDelegate;
        
        private EndOperationDelegate onEndmc_project_addDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_addCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_deleteDelegate;
        
        private EndOperationDelegate onEndmc_project_deleteDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_deleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_updateDelegate;
        
        private EndOperationDelegate onEndmc_project_updateDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_updateCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_id_from_nameDelegate;
        
        private EndOperationDelegate onEndmc_project_get_id_from_nameDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_id_from_nameCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_issuesDelegate;
        
        private EndOperationDelegate onEndmc_project_get_issuesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_issuesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_issue_headersDelegate;
        
        private EndOperationDelegate onEndmc_project_get_issue_headersDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_issue_headersCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_usersDelegate;
        
        private EndOperationDelegate onEndmc_project_get_usersDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_usersCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_projects_get_user_accessibleDelegate;
        
        private EndOperationDelegate onEndmc_projects_get_user_accessibleDelegate;
        
        private System.Threading.SendOrPostCallback onmc_projects_get_user_accessibleCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_categoriesDelegate;
        
        private EndOperationDelegate onEndmc_project_get_categoriesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_categoriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_add_categoryDelegate;
        
        private EndOperationDelegate onEndmc_project_add_categoryDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_add_categoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_delete_categoryDelegate;
        
        private EndOperationDelegate onEndmc_project_delete_categoryDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_delete_categoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_rename_category_by_nameDelegate;
        
        private EndOperationDelegate onEndmc_project_rename_category_by_nameDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_rename_category_by_nameCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_versionsDelegate;
        
        private EndOperationDelegate onEndmc_project_get_versionsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_versionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_version_addDelegate;
        
        private EndOperationDelegate onEndmc_project_version_addDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_version_addCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_version_updateDelegate;
        
        private EndOperationDelegate onEndmc_project_version_updateDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_version_updateCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_version_deleteDelegate;
        
        private EndOperationDelegate onEndmc_project_version_deleteDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_version_deleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_released_versionsDelegate;
        
        private EndOperationDelegate onEndmc_project_get_released_versionsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_released_versionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_unreleased_versionsDelegate;
        
        private EndOperationDelegate onEndmc_project_get_unreleased_versionsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_unreleased_versionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_attachmentsDelegate;
        
        private EndOperationDelegate onEndmc_project_get_attachmentsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_attachmentsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_custom_fieldsDelegate;
        
        private EndOperationDelegate onEndmc_project_get_custom_fieldsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_custom_fieldsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_attachment_getDelegate;
        
        private EndOperationDelegate onEndmc_project_attachment_getDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_attachment_getCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_attachment_addDelegate;
        
        private EndOperationDelegate onEndmc_project_attachment_addDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_attachment_addCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_attachment_deleteDelegate;
        
        private EndOperationDelegate onEndmc_project_attachment_deleteDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_attachment_deleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_project_get_all_subprojectsDelegate;
        
        private EndOperationDelegate onEndmc_project_get_all_subprojectsDelegate;
        
        private System.Threading.SendOrPostCallback onmc_project_get_all_subprojectsCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_filter_getDelegate;
        
        private EndOperationDelegate onEndmc_filter_getDelegate;
        
        private System.Threading.SendOrPostCallback onmc_filter_getCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_filter_get_issuesDelegate;
        
        private EndOperationDelegate onEndmc_filter_get_issuesDelegate;
        
        private System.Threading.SendOrPostCallback onmc_filter_get_issuesCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_filter_get_issue_headersDelegate;
        
        private EndOperationDelegate onEndmc_filter_get_issue_headersDelegate;
        
        private System.Threading.SendOrPostCallback onmc_filter_get_issue_headersCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_config_get_stringDelegate;
        
        private EndOperationDelegate onEndmc_config_get_stringDelegate;
        
        private System.Threading.SendOrPostCallback onmc_config_get_stringCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_issue_checkinDelegate;
        
        private EndOperationDelegate onEndmc_issue_checkinDelegate;
        
        private System.Threading.SendOrPostCallback onmc_issue_checkinCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_user_pref_get_prefDelegate;
        
        private EndOperationDelegate onEndmc_user_pref_get_prefDelegate;
        
        private System.Threading.SendOrPostCallback onmc_user_pref_get_prefCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_user_profiles_get_allDelegate;
        
        private EndOperationDelegate onEndmc_user_profiles_get_allDelegate;
        
        private System.Threading.SendOrPostCallback onmc_user_profiles_get_allCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_tag_get_allDelegate;
        
        private EndOperationDelegate onEndmc_tag_get_allDelegate;
        
        private System.Threading.SendOrPostCallback onmc_tag_get_allCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_tag_addDelegate;
        
        private EndOperationDelegate onEndmc_tag_addDelegate;
        
        private System.Threading.SendOrPostCallback onmc_tag_addCompletedDelegate;
        
        private BeginOperationDelegate onBeginmc_tag_deleteDelegate;
        
        private EndOperationDelegate onEndmc_tag_deleteDelegate;
        
        private System.Threading.SendOrPostCallback onmc_tag_deleteCompletedDelegate;

        /// <remarks/>
        public event System.EventHandler<mc_versionCompletedEventArgs> mc_versionCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_loginCompletedEventArgs> mc_loginCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_statusCompletedEventArgs> mc_enum_statusCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_prioritiesCompletedEventArgs> mc_enum_prioritiesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_severitiesCompletedEventArgs> mc_enum_severitiesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_reproducibilitiesCompletedEventArgs> mc_enum_reproducibilitiesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_projectionsCompletedEventArgs> mc_enum_projectionsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_etasCompletedEventArgs> mc_enum_etasCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_resolutionsCompletedEventArgs> mc_enum_resolutionsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_access_levelsCompletedEventArgs> mc_enum_access_levelsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_project_statusCompletedEventArgs> mc_enum_project_statusCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_project_view_statesCompletedEventArgs> mc_enum_project_view_statesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_view_statesCompletedEventArgs> mc_enum_view_statesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_custom_field_typesCompletedEventArgs> mc_enum_custom_field_typesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_enum_getCompletedEventArgs> mc_enum_getCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_existsCompletedEventArgs> mc_issue_existsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_getCompletedEventArgs> mc_issue_getCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_get_biggest_idCompletedEventArgs> mc_issue_get_biggest_idCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_get_id_from_summaryCompletedEventArgs> mc_issue_get_id_from_summaryCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_addCompletedEventArgs> mc_issue_addCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_updateCompletedEventArgs> mc_issue_updateCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_set_tagsCompletedEventArgs> mc_issue_set_tagsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_deleteCompletedEventArgs> mc_issue_deleteCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_note_addCompletedEventArgs> mc_issue_note_addCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_note_deleteCompletedEventArgs> mc_issue_note_deleteCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_note_updateCompletedEventArgs> mc_issue_note_updateCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_relationship_addCompletedEventArgs> mc_issue_relationship_addCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs> mc_issue_relationship_deleteCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_attachment_addCompletedEventArgs> mc_issue_attachment_addCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs> mc_issue_attachment_deleteCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_attachment_getCompletedEventArgs> mc_issue_attachment_getCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_addCompletedEventArgs> mc_project_addCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_deleteCompletedEventArgs> mc_project_deleteCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_updateCompletedEventArgs> mc_project_updateCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs> mc_project_get_id_from_nameCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_issuesCompletedEventArgs> mc_project_get_issuesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_issue_headersCompletedEventArgs> mc_project_get_issue_headersCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_usersCompletedEventArgs> mc_project_get_usersCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs> mc_projects_get_user_accessibleCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_categoriesCompletedEventArgs> mc_project_get_categoriesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_add_categoryCompletedEventArgs> mc_project_add_categoryCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_delete_categoryCompletedEventArgs> mc_project_delete_categoryCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs> mc_project_rename_category_by_nameCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_versionsCompletedEventArgs> mc_project_get_versionsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_version_addCompletedEventArgs> mc_project_version_addCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_version_updateCompletedEventArgs> mc_project_version_updateCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_version_deleteCompletedEventArgs> mc_project_version_deleteCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_released_versionsCompletedEventArgs> mc_project_get_released_versionsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_unreleased_versionsCompletedEventArgs> mc_project_get_unreleased_versionsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_attachmentsCompletedEventArgs> mc_project_get_attachmentsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_custom_fieldsCompletedEventArgs> mc_project_get_custom_fieldsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_attachment_getCompletedEventArgs> mc_project_attachment_getCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_attachment_addCompletedEventArgs> mc_project_attachment_addCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_attachment_deleteCompletedEventArgs> mc_project_attachment_deleteCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_project_get_all_subprojectsCompletedEventArgs> mc_project_get_all_subprojectsCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_filter_getCompletedEventArgs> mc_filter_getCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_filter_get_issuesCompletedEventArgs> mc_filter_get_issuesCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_filter_get_issue_headersCompletedEventArgs> mc_filter_get_issue_headersCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_config_get_stringCompletedEventArgs> mc_config_get_stringCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_issue_checkinCompletedEventArgs> mc_issue_checkinCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_user_pref_get_prefCompletedEventArgs> mc_user_pref_get_prefCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_user_profiles_get_allCompletedEventArgs> mc_user_profiles_get_allCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_tag_get_allCompletedEventArgs> mc_tag_get_allCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_tag_addCompletedEventArgs> mc_tag_addCompleted;

        /// <remarks/>
        public event System.EventHandler<mc_tag_deleteCompletedEventArgs> mc_tag_deleteCompleted;
        
        /// <summary>
        /// .NET's WCF client reads no application configuration file, so endpointConfigurationName
        /// is not looked up: the service is reached at remoteAddress over a BasicHttpBinding whose
        /// message size and reader quotas allow image attachments.
        /// </summary>
        public MantisConnectPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                this(new System.ServiceModel.BasicHttpBinding() { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max }, new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        /// <remarks/>
        public MantisConnectPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
