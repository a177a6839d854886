/*
 * Declares the client-side WCF contract for a SOAP endpoint that uses RPC-style, SOAP-encoded
 * messages read and written by the XmlSerializer. A channel or proxy built on the interface turns
 * each method call into one request. The arguments become child elements of a wrapper named after
 * the operation, in the contract namespace, and the reply element named "return" is decoded into
 * the method's result. Each operation is offered both as a blocking method and as a Begin/End
 * pair, and End must receive the IAsyncResult that its own Begin returned. No state is shared
 * between calls: every operation except mc_version carries the username and password as its first
 * two arguments.
 */
namespace MantisConnector.MantisConnectService {
    
    
    /// <summary>
    /// Contract for the bug tracker's SOAP endpoint. Each operation comes as a synchronous method
    /// plus a Begin/End pair for the same call. ConfigurationName names the contract for an
    /// application configuration file, which .NET's WCF client does not read: the client is built
    /// from a binding and an address instead. Namespace qualifies the RPC
    /// wrapper elements, and each Action fills the SOAPAction header. They point at different
    /// hosts, but each is what the server matches on, so neither may be brought in line with the
    /// other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://futureware.biz/mantisconnect", ConfigurationName="MantisConnectService.MantisConnectPortType")]
    public interface MantisConnectPortType {
        
        /// <summary>
        /// The method name is also the operation name and therefore the RPC wrapper element, so
        /// renaming mc_version changes what goes on the wire. Rpc style with Encoded use writes
        /// SOAP section 5 encoding, with xsi:type on the values. SupportFaults has the
        /// XmlSerializer read SOAP faults, which reach the caller as a FaultException. ReplyAction
        /// "*" accepts a reply carrying any Action. This is the only operation here that has no
        /// arguments and no known types: the request is an empty wrapper, and the reply is a single
        /// string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_version", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_version();
        
        /// <summary>
        /// Starts the mc_version exchange without blocking. WCF derives the operation name by
        /// removing "Begin" from the method name, and it finds the completing method by looking for
        /// "End" plus the same suffix, so all three names must stay in step. The callback may be
        /// null. When it is set, it runs once the reply or a failure arrives. asyncState comes back
        /// unchanged as IAsyncResult.AsyncState.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_version", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_version(global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes a Beginmc_version call. If the reply has not arrived yet, it blocks until it
        /// does. It then returns the decoded string, or throws whatever fault or communication
        /// error the call met. Pass exactly the IAsyncResult that Beginmc_version returned, and
        /// call this once for each Begin. The return attribute repeats the one on the synchronous
        /// method, because both read the same "return" element.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_version(global::System.IAsyncResult result);
        
        /// <summary>
        /// Sends the two credential strings and decodes the reply's "return" element into a
        /// UserData. The seven ServiceKnownType entries, repeated on each later operation, let the
        /// serializer resolve an xsi:type that names any of these classes. Without the matching
        /// entry, a reply carrying such a type fails to deserialize. In RPC style the parameter
        /// names are wire element names, so username and password must keep their exact spelling.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_login", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.UserData mc_login(string username, string password);
        
        /// <summary>
        /// Asynchronous form of mc_login. Only username and password go into the message; the
        /// callback and asyncState stay on the client. Control returns at once with an
        /// IAsyncResult, which must later be passed to Endmc_login. The callback, if one is given,
        /// is the natural place to make that End call. Without a callback, the caller can wait on
        /// the IAsyncResult's AsyncWaitHandle instead.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_login", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_login(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the UserData decoded from the reply to the matching Beginmc_login, or rethrows
        /// what that call met, such as a FaultException when the endpoint answers with a SOAP
        /// fault. A nil "return" element decodes to null, so check the result for null before
        /// reading its members.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.UserData Endmc_login(global::System.IAsyncResult result);
        
        /// <summary>
        /// First of a run of operations with one shape: two credentials go in and an ObjectRef
        /// array comes out. The reply is a SOAP-encoded array that is read item by item into
        /// ObjectRef instances. An empty array gives length zero, while a nil return gives null, so
        /// code that loops over the result has to handle both.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_status", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_status(string username, string password);
        
        /// <summary>
        /// Sends the same two-credential request as mc_enum_status and returns at once. The names
        /// must stay paired, Begin plus the operation name here and End plus the same name on the
        /// completing method. If they are not, WCF rejects the contract when it builds the
        /// operation description.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_status", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_status(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Blocks until the mc_enum_status reply is in, then returns the decoded ObjectRef array. A
        /// fault, a timeout or a dropped connection is thrown from this call, even when the
        /// callback has already run. The End call is therefore where error handling for the
        /// asynchronous path belongs.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_status(global::System.IAsyncResult result);
        
        /// <summary>
        /// Same request and reply shape as mc_enum_status; only the operation name and the Action
        /// differ. Because the operation name becomes the RPC wrapper element, a declaration copied
        /// from this one to add another enumeration needs both the method name and the Action
        /// changed. If either keeps the copied value, the wrapper element and the SOAPAction header
        /// name different operations.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_priorities", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_priorities(string username, string password);
        
        /// <summary>
        /// Issues mc_enum_priorities without blocking the caller. The AsyncCallback receives the
        /// same IAsyncResult that this method returns, so the callback can pass its argument
        /// straight to Endmc_enum_priorities. asyncState can be any object the caller wants back at
        /// completion time.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_priorities", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_priorities(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ObjectRef array decoded from the mc_enum_priorities reply. Each element is
        /// built by the XmlSerializer from one encoded array item, in the order the reply lists
        /// them. Nothing on this side sorts the entries or removes duplicates.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_priorities(global::System.IAsyncResult result);
        
        /// <summary>
        /// Two-credential enumeration that returns ObjectRef entries. In RPC style the request body
        /// is a single mc_enum_severities element with username and password children, in that
        /// order. Reordering the C# parameters would reorder those children in the request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_severities", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_severities(string username, string password);
        
        /// <summary>
        /// Non-blocking form of mc_enum_severities; the two trailing arguments are not part of the
        /// message. Each Begin call is finished by its own End call, using the IAsyncResult that
        /// this particular Begin handed back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_severities", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_severities(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Finishes the mc_enum_severities call that produced the given IAsyncResult, waiting for
        /// it first if needed. Passing an IAsyncResult from any other Begin method is an error,
        /// because the result object belongs to one operation.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_severities(global::System.IAsyncResult result);
        
        /// <summary>
        /// Another ObjectRef enumeration. The request and reply are encoded exactly as for
        /// mc_enum_severities, and the seven known types are registered here even though the
        /// declared return type is only ObjectRef[]. The registrations matter only if an encoded
        /// reply names one of those types in xsi:type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_reproducibilities", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_reproducibilities(string username, string password);
        
        /// <summary>
        /// Starts mc_enum_reproducibilities asynchronously. The message holds the two credential
        /// strings, and the IAsyncResult returned here is the only handle to the pending reply. If
        /// it is lost, the reply can no longer be collected through Endmc_enum_reproducibilities.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_reproducibilities", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_reproducibilities(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Collects the ObjectRef array for a pending mc_enum_reproducibilities call. It returns
        /// immediately if IsCompleted is already true, and otherwise waits on the call.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_reproducibilities(global::System.IAsyncResult result);
        
        /// <summary>
        /// Two-credential call that returns ObjectRef[]. Its Action and wrapper element both carry
        /// the operation name as written, and that name is used as it stands.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_projections", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_projections(string username, string password);
        
        /// <summary>
        /// Asynchronous start of mc_enum_projections. If the callback is null, completion can be
        /// detected by polling IsCompleted or waiting on AsyncWaitHandle before
        /// Endmc_enum_projections is called.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_projections", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_projections(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ObjectRef array from the mc_enum_projections reply, or throws the error the
        /// exchange ended with. A null result means the reply's return element was nil.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_projections(global::System.IAsyncResult result);
        
        /// <summary>
        /// ObjectRef enumeration keyed only by the credentials. The method name is used as it
        /// stands: it forms both the RPC wrapper element and the last path segment of the Action,
        /// and those two must agree with each other.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_etas", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_etas(string username, string password);
        
        /// <summary>
        /// Begin side of mc_enum_etas. WCF pairs it with the synchronous method through the
        /// matching Action and the name left after "Begin", so the two declarations describe one
        /// operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_etas", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_etas(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Blocks until the mc_enum_etas reply is decoded and returns its ObjectRef items. The
        /// array is created fresh by the serializer on each call, so changing it affects nothing
        /// else.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_etas(global::System.IAsyncResult result);
        
        /// <summary>
        /// Two-credential enumeration returning ObjectRef[]. Like every operation that takes
        /// credentials, it sends username and password in the clear text of the SOAP body as two
        /// plain string elements, marked with xsi:type by the encoded format.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_resolutions", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_resolutions(string username, string password);
        
        /// <summary>
        /// Starts mc_enum_resolutions without waiting. The return value must be kept and later
        /// passed to Endmc_enum_resolutions, either from the callback or from the code that started
        /// the call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_resolutions", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_resolutions(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the decoded ObjectRef array for mc_enum_resolutions. Exceptions raised while the
        /// call was in flight are raised from this method.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_resolutions(global::System.IAsyncResult result);
        
        /// <summary>
        /// ObjectRef enumeration. As with the others of this shape, an empty result and a nil
        /// result decode differently, to a zero-length array and to null.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_access_levels", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_access_levels(string username, string password);
        
        /// <summary>
        /// Asynchronous form of mc_enum_access_levels; only username and password cross the wire.
        /// The callback may run on a thread other than the one that called Begin, so code in the
        /// callback must not assume the caller's thread.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_access_levels", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_access_levels(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes mc_enum_access_levels and yields its ObjectRef array, waiting for the reply
        /// first if it has not yet arrived.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_access_levels(global::System.IAsyncResult result);
        
        /// <summary>
        /// Two-credential enumeration returning ObjectRef[]. The reply's return element is read
        /// into ObjectRef instances, and the xsi:type on each item selects the class the serializer
        /// builds.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_project_status", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_project_status(string username, string password);
        
        /// <summary>
        /// Begin half of mc_enum_project_status. The callback and asyncState arguments come last so
        /// that the preceding parameters line up one for one with those of the synchronous method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_project_status", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_project_status(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ObjectRef array for the given mc_enum_project_status call, or throws its
        /// fault or transport error.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_project_status(global::System.IAsyncResult result);
        
        /// <summary>
        /// ObjectRef enumeration reached under its own Action and wrapper name. Apart from those
        /// two, its declaration matches the other enumerations in this contract exactly.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_project_view_states", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_project_view_states(string username, string password);
        
        /// <summary>
        /// Starts mc_enum_project_view_states asynchronously with the two credential strings. The
        /// IAsyncResult it returns identifies this one call only.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_project_view_states", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_project_view_states(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Waits for and decodes the mc_enum_project_view_states reply into ObjectRef[]. A nil
        /// return element gives null rather than an empty array.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_project_view_states(global::System.IAsyncResult result);
        
        /// <summary>
        /// Two-credential call returning ObjectRef entries. Its name differs from
        /// mc_enum_project_view_states only by the "project_" part, so the two are separate
        /// operations with separate Actions and must not be merged.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_view_states", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_view_states(string username, string password);
        
        /// <summary>
        /// Asynchronous form of mc_enum_view_states. Only the two strings before the callback
        /// become message parts.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_view_states", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_view_states(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ObjectRef array from a completed or pending mc_enum_view_states call,
        /// blocking in the pending case.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_view_states(global::System.IAsyncResult result);
        
        /// <summary>
        /// Last of the two-credential ObjectRef enumerations. It has the same encoding and the same
        /// seven known types as the earlier ones, under its own operation name and Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_custom_field_types", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] mc_enum_custom_field_types(string username, string password);
        
        /// <summary>
        /// Begin side of mc_enum_custom_field_types. Keep the IAsyncResult so that
        /// Endmc_enum_custom_field_types can collect the reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_custom_field_types", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_custom_field_types(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Decodes the mc_enum_custom_field_types reply into ObjectRef[], or throws what the call
        /// met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ObjectRef[] Endmc_enum_custom_field_types(global::System.IAsyncResult result);
        
        /// <summary>
        /// Unlike the ObjectRef enumerations, this takes a third string, enumeration, sent as its
        /// own element after the credentials, and it returns a single string rather than an array.
        /// The content of that returned string is passed on as received, without parsing on this
        /// side.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_get", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_enum_get(string username, string password, string enumeration);
        
        /// <summary>
        /// Asynchronous form of mc_enum_get. Its three message parts, username, password and
        /// enumeration, come first and in the same order as in the synchronous declaration.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_enum_get", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_enum_get(string username, string password, string enumeration, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the string carried by the mc_enum_get reply. A nil return element decodes to
        /// null, which is different from an empty string.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_enum_get(global::System.IAsyncResult result);
        
        /// <summary>
        /// issue_id is a string because it is marked xsd:integer. That XML type has no size limit,
        /// and the XmlSerializer maps it to string, so the id travels as its decimal text: issue
        /// 1024 is passed as "1024". The reply is an xsd:boolean decoded to bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_exists", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_exists(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id);
        
        /// <summary>
        /// Begin form of mc_issue_exists. It repeats the xsd:integer marking on issue_id, and the
        /// two declarations describe the same request, so a change to one has to be mirrored in the
        /// other.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_exists", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_exists(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_issue_exists reply. A failed call throws here and does not
        /// return false, so false only ever comes from the reply itself.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_exists(global::System.IAsyncResult result);
        
        /// <summary>
        /// Takes the issue id as decimal text and decodes the reply into one IssueData object
        /// graph. Nested members whose encoded xsi:type names one of the seven known types are
        /// built as that class. Without those registrations, such a reply would fail to
        /// deserialize.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_get", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueData mc_issue_get(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id);
        
        /// <summary>
        /// Starts mc_issue_get without blocking. Only username, password and the integer-marked
        /// issue_id go into the request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_get", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_get(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the IssueData built from the mc_issue_get reply, or throws what the call met.
        /// The object is new for each call and shares nothing with earlier results.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueData Endmc_issue_get(global::System.IAsyncResult result);
        
        /// <summary>
        /// Both the project_id argument and the result are xsd:integer text. Because of that, the
        /// result has to be parsed before any arithmetic: "4294967296" fits a long but overflows an
        /// int. The order of the two return attributes has no effect.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_get_biggest_id", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_issue_get_biggest_id(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Asynchronous form of mc_issue_get_biggest_id. project_id keeps its xsd:integer marking
        /// here as well, so it is sent exactly as in the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_get_biggest_id", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_get_biggest_id(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the decimal text of the integer in the mc_issue_get_biggest_id reply. Its two
        /// return attributes are the same as the synchronous method's, because both decode one
        /// "return" element.
        /// </summary>
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_issue_get_biggest_id(global::System.IAsyncResult result);
        
        /// <summary>
        /// The summary goes out as a plain xsd:string element, and the answer comes back as
        /// xsd:integer text. The string result has to be parsed by the caller, and it can be null
        /// if the reply's return element is nil.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_get_id_from_summary", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_issue_get_id_from_summary(string username, string password, string summary);
        
        /// <summary>
        /// Begin half of mc_issue_get_id_from_summary. summary is the only argument besides the
        /// credentials, and it is sent as it is given.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_get_id_from_summary", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_get_id_from_summary(string username, string password, string summary, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_issue_get_id_from_summary reply. To use it as a
        /// number, parse it with a type wide enough for the values that are expected.
        /// </summary>
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_issue_get_id_from_summary(global::System.IAsyncResult result);
        
        /// <summary>
        /// Serializes the whole IssueData graph as an encoded struct inside the request. Null
        /// members are written as nil or left out, following the serializer's rules for each
        /// member. The reply is xsd:integer text.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_add", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string mc_issue_add(string username, string password, MantisConnector.MantisConnectService.IssueData issue);
        
        /// <summary>
        /// Asynchronous form of mc_issue_add. The IssueData is serialized when the request is
        /// written, so changing the object while the call is in flight risks sending a mix of old
        /// and new values.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_add", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_add(string username, string password, MantisConnector.MantisConnectService.IssueData issue, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_issue_add reply. To use it as a number, parse it
        /// the same way as the other integer results here.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_issue_add(global::System.IAsyncResult result);
        
        /// <summary>
        /// The id parameter here is named issueId, not issue_id as in the other issue operations.
        /// In RPC style that name is the wire element name, so it must stay exactly as it is. The
        /// IssueData graph follows the id, and the reply is a bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_update", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_update(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issueId, MantisConnector.MantisConnectService.IssueData issue);
        
        /// <summary>
        /// Begin form of mc_issue_update. The parameter names and the order issueId, then issue,
        /// must match the blocking declaration, because both produce the same request elements.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_update", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_update(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issueId, MantisConnector.MantisConnectService.IssueData issue, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_issue_update reply. Transport and fault errors are thrown
        /// from this call instead of being reported as false.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_update(global::System.IAsyncResult result);
        
        /// <summary>
        /// Sends the issue id as integer text and the tags as a SOAP-encoded array of TagData. A
        /// null array and a zero-length array encode differently, as nil and as an empty array.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_set_tags", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_set_tags(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, MantisConnector.MantisConnectService.TagData[] tags);
        
        /// <summary>
        /// Asynchronous form of mc_issue_set_tags. The tags array is read when the request is
        /// serialized, so it must not be changed until the call has been sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_set_tags", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_set_tags(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, MantisConnector.MantisConnectService.TagData[] tags, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool decoded from the mc_issue_set_tags reply, or throws the error the call
        /// met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_set_tags(global::System.IAsyncResult result);
        
        /// <summary>
        /// One integer-marked id goes in and an xsd:boolean comes out. The id is decimal text, so
        /// issue 77 is sent as "77".
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id);
        
        /// <summary>
        /// Begin half of mc_issue_delete. Only the credentials and issue_id become message parts.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_delete", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_issue_delete reply, waiting for the call to finish if it is
        /// still pending.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_delete(global::System.IAsyncResult result);
        
        /// <summary>
        /// Carries two things after the credentials: the issue id as xsd:integer text and an
        /// encoded IssueNoteData struct. The result is xsd:integer text. The attribute order on the
        /// return value carries no meaning.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_note_add", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string mc_issue_note_add(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, MantisConnector.MantisConnectService.IssueNoteData note);
        
        /// <summary>
        /// Asynchronous form of mc_issue_note_add. issue_id keeps its integer marking, and note is
        /// serialized as an encoded struct just as in the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_note_add", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_note_add(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, MantisConnector.MantisConnectService.IssueNoteData note, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_issue_note_add reply. It has to be parsed before it
        /// can be used as a number.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_issue_note_add(global::System.IAsyncResult result);
        
        /// <summary>
        /// The single id argument, issue_note_id, is integer-marked text, and the reply is a bool.
        /// The parameter name is used as it stands, because it is the wire element name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_note_delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_note_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_note_id);
        
        /// <summary>
        /// Starts mc_issue_note_delete asynchronously with one integer-marked id after the
        /// credentials.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_note_delete", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_note_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_note_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_issue_note_delete reply, or throws what the call met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_note_delete(global::System.IAsyncResult result);
        
        /// <summary>
        /// No separate id argument is sent. Anything that identifies the note has to be inside the
        /// IssueNoteData itself, which goes out as one encoded struct after the credentials.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_note_update", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_note_update(string username, string password, MantisConnector.MantisConnectService.IssueNoteData note);
        
        /// <summary>
        /// Begin form of mc_issue_note_update. Its only non-credential message part is the
        /// IssueNoteData.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_note_update", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_note_update(string username, string password, MantisConnector.MantisConnectService.IssueNoteData note, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_issue_note_update reply, blocking until the reply is in.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_note_update(global::System.IAsyncResult result);
        
        /// <summary>
        /// Sends the issue id as integer text and a RelationshipData struct, and gets back
        /// xsd:integer text. The two return attributes can appear in either order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_relationship_add", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string mc_issue_relationship_add(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, MantisConnector.MantisConnectService.RelationshipData relationship);
        
        /// <summary>
        /// Asynchronous form of mc_issue_relationship_add. Its parameters, markings and order match
        /// the blocking declaration, because both describe one request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_relationship_add", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_relationship_add(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, MantisConnector.MantisConnectService.RelationshipData relationship, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_issue_relationship_add reply. Parse it before using
        /// it as a number.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_issue_relationship_add(global::System.IAsyncResult result);
        
        /// <summary>
        /// Takes two integer-marked ids, issue_id and then relationship_id, each sent as decimal
        /// text, for example "12" and "5". Their order in the signature is their order inside the
        /// RPC wrapper.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_relationship_delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_relationship_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string relationship_id);
        
        /// <summary>
        /// Begin half of mc_issue_relationship_delete. Both ids keep their xsd:integer markings and
        /// their order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_relationship_delete", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_relationship_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string relationship_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_issue_relationship_delete reply, or throws its error.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_relationship_delete(global::System.IAsyncResult result);
        
        /// <summary>
        /// content is marked base64Binary, so the byte array travels as base64 text: every 3 bytes
        /// become 4 characters, and 10,000 bytes become 13,336 characters. The whole array sits in
        /// memory and in the request at once. name and file_type are plain strings, and the reply
        /// is integer text.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_attachment_add", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_issue_attachment_add(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, string name, string file_type, [global::System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] content);
        
        /// <summary>
        /// Asynchronous form of mc_issue_attachment_add. The byte array is encoded when the request
        /// is written, so its contents must not change until the call has been sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_attachment_add", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_attachment_add(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, string name, string file_type, [global::System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] content, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_issue_attachment_add reply. Parse it before using
        /// it as a number.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_issue_attachment_add(global::System.IAsyncResult result);
        
        /// <summary>
        /// One integer-marked id goes in and a bool comes out. issue_attachment_id is the wire
        /// element name and is used as it stands.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_attachment_delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_attachment_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_attachment_id);
        
        /// <summary>
        /// Begin half of mc_issue_attachment_delete, sending the credentials and the integer-marked
        /// id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_attachment_delete", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_attachment_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_attachment_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_issue_attachment_delete reply, blocking until the call
        /// completes.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_attachment_delete(global::System.IAsyncResult result);
        
        /// <summary>
        /// The reply's return element is base64 text that the serializer decodes into one byte
        /// array. The whole attachment is held in memory at once: a 1,000,000-byte file arrives as
        /// about 1,333,336 characters before decoding.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_attachment_get", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        byte[] mc_issue_attachment_get(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_attachment_id);
        
        /// <summary>
        /// Asynchronous form of mc_issue_attachment_get. Only the credentials and the
        /// integer-marked id are sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_attachment_get", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_attachment_get(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_attachment_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the decoded byte array for mc_issue_attachment_get. A nil return element gives
        /// null rather than an empty array.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        byte[] Endmc_issue_attachment_get(global::System.IAsyncResult result);
        
        /// <summary>
        /// Serializes a ProjectData struct after the credentials and reads back xsd:integer text.
        /// Any member left null in the ProjectData is encoded following the serializer's rules for
        /// that member.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_add", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string mc_project_add(string username, string password, MantisConnector.MantisConnectService.ProjectData project);
        
        /// <summary>
        /// Begin form of mc_project_add. The ProjectData object is read when the request is
        /// serialized.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_add", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_add(string username, string password, MantisConnector.MantisConnectService.ProjectData project, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_project_add reply. Parse it before using it as a
        /// number.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_project_add(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_id travels as integer text, for example "3", and the reply is a bool. A failure
        /// is thrown as an exception and does not arrive as false.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_project_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Starts mc_project_delete asynchronously with the credentials and one integer-marked id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_delete", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_project_delete reply, or throws what the call met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_project_delete(global::System.IAsyncResult result);
        
        /// <summary>
        /// Sends the project id as integer text, followed by an encoded ProjectData. The id is a
        /// separate argument here and does not come from inside the struct.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_update", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_project_update(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, MantisConnector.MantisConnectService.ProjectData project);
        
        /// <summary>
        /// Asynchronous form of mc_project_update. project_id comes before project, matching the
        /// order in the blocking declaration.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_update", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_update(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, MantisConnector.MantisConnectService.ProjectData project, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_project_update reply, waiting first if the call is still
        /// pending.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_project_update(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_name is sent as a plain string, and the reply is xsd:integer text. The caller
        /// parses that text, and it is null if the reply's return element is nil.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_id_from_name", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_project_get_id_from_name(string username, string password, string project_name);
        
        /// <summary>
        /// Begin half of mc_project_get_id_from_name, sending the credentials and project_name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_id_from_name", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_id_from_name(string username, string password, string project_name, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_project_get_id_from_name reply. Its return
        /// attributes are the same as the synchronous method's.
        /// </summary>
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_project_get_id_from_name(global::System.IAsyncResult result);
        
        /// <summary>
        /// Three integer-marked strings follow the credentials: project_id, page_number and
        /// per_page, for example "3", "2" and "25". The reply is an encoded array decoded into full
        /// IssueData objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_issues", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueData[] mc_project_get_issues(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page);
        
        /// <summary>
        /// Asynchronous form of mc_project_get_issues. All three integer markings and their order
        /// match the blocking declaration.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_issues", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_issues(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the IssueData array from the mc_project_get_issues reply. Each item is a
        /// separate object graph built by the serializer.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueData[] Endmc_project_get_issues(global::System.IAsyncResult result);
        
        /// <summary>
        /// Same three integer-marked arguments as mc_project_get_issues, but the reply items are
        /// IssueHeaderData. IssueHeaderData is also among the seven known types that every
        /// operation here registers.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_issue_headers", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueHeaderData[] mc_project_get_issue_headers(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page);
        
        /// <summary>
        /// Begin half of mc_project_get_issue_headers. project_id, page_number and per_page are
        /// sent as decimal text in that order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_issue_headers", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_issue_headers(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the IssueHeaderData array for the call, or throws what the call met. A nil
        /// return element gives null.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueHeaderData[] Endmc_project_get_issue_headers(global::System.IAsyncResult result);
        
        /// <summary>
        /// Both project_id and access are xsd:integer text. The reply is an encoded array of
        /// AccountData, and access is used as it stands, as the wire element name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_users", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.AccountData[] mc_project_get_users(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string access);
        
        /// <summary>
        /// Asynchronous form of mc_project_get_users, with the two integer-marked arguments in the
        /// same order as the blocking declaration.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_users", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_users(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string access, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the AccountData array from the mc_project_get_users reply, blocking until the
        /// call completes.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.AccountData[] Endmc_project_get_users(global::System.IAsyncResult result);
        
        /// <summary>
        /// Only the credentials are sent, and the reply is an encoded array decoded into
        /// ProjectData objects. An empty array and a nil return decode differently, to a
        /// zero-length array and to null.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_projects_get_user_accessible", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectData[] mc_projects_get_user_accessible(string username, string password);
        
        /// <summary>
        /// Begin half of mc_projects_get_user_accessible. Note the plural "projects" in the
        /// operation name, which has to be kept as written.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_projects_get_user_accessible", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_projects_get_user_accessible(string username, string password, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ProjectData array from the mc_projects_get_user_accessible reply, or throws
        /// its error.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectData[] Endmc_projects_get_user_accessible(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_id goes out as integer text, and the reply is an encoded array of plain strings.
        /// The strings are used as received, without any splitting or trimming on this side.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_categories", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string[] mc_project_get_categories(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Asynchronous form of mc_project_get_categories, sending the credentials and the
        /// integer-marked project_id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_categories", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_categories(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the string array from the mc_project_get_categories reply, waiting first if the
        /// call is still pending.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string[] Endmc_project_get_categories(global::System.IAsyncResult result);
        
        /// <summary>
        /// The category argument is named p_category_name, prefix included, and that exact name is
        /// the wire element. The reply is xsd:integer text.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_add_category", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string mc_project_add_category(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name);
        
        /// <summary>
        /// Begin half of mc_project_add_category. project_id comes before p_category_name, matching
        /// the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_add_category", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_add_category(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_project_add_category reply. Parse it before using
        /// it as a number.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_project_add_category(global::System.IAsyncResult result);
        
        /// <summary>
        /// Same arguments as mc_project_add_category, under a different operation name and Action.
        /// The reply is also xsd:integer text.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_delete_category", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_project_delete_category(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name);
        
        /// <summary>
        /// Asynchronous form of mc_project_delete_category. Its parameters are sent in the same
        /// order and with the same markings as the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_delete_category", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_delete_category(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_project_delete_category reply, or throws what the
        /// call met.
        /// </summary>
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_project_delete_category(global::System.IAsyncResult result);
        
        /// <summary>
        /// The Action is written as two literals joined with +, which the compiler folds into one
        /// constant with nothing between the halves. The split in the source, inside the word
        /// "category", never reaches the header. Six message parts follow: project_id and
        /// p_assigned_to as integer text, and the two category names as strings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_rename_categor" +
            "y_by_name", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_project_rename_category_by_name(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name, string p_category_name_new, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string p_assigned_to);
        
        /// <summary>
        /// Begin form of mc_project_rename_category_by_name. Its split Action literal must join to
        /// exactly the same text as the synchronous method's, and its four non-credential arguments
        /// keep the same order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_rename_categor" +
            "y_by_name", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_rename_category_by_name(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name, string p_category_name_new, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string p_assigned_to, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_project_rename_category_by_name reply, blocking
        /// until it is in.
        /// </summary>
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_project_rename_category_by_name(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_id travels as decimal text, and the reply is an encoded array decoded into
        /// ProjectVersionData objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_versions", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectVersionData[] mc_project_get_versions(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Asynchronous form of mc_project_get_versions, sending the credentials and the
        /// integer-marked project_id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_versions", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_versions(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ProjectVersionData array for mc_project_get_versions, or throws the error
        /// the call met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectVersionData[] Endmc_project_get_versions(global::System.IAsyncResult result);
        
        /// <summary>
        /// Takes only an encoded ProjectVersionData after the credentials, with no separate project
        /// id argument, so anything tying the version to a project has to be inside that struct.
        /// The reply is xsd:integer text.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_version_add", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string mc_project_version_add(string username, string password, MantisConnector.MantisConnectService.ProjectVersionData version);
        
        /// <summary>
        /// Begin half of mc_project_version_add. The version object is serialized when the request
        /// is written.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_version_add", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_version_add(string username, string password, MantisConnector.MantisConnectService.ProjectVersionData version, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_project_version_add reply. Parse it before using it
        /// as a number.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_project_version_add(global::System.IAsyncResult result);
        
        /// <summary>
        /// version_id travels as integer text, followed by the encoded ProjectVersionData. The
        /// reply is a bool.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_version_update", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_project_version_update(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string version_id, MantisConnector.MantisConnectService.ProjectVersionData version);
        
        /// <summary>
        /// Asynchronous form of mc_project_version_update. version_id comes before version,
        /// matching the blocking declaration.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_version_update", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_version_update(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string version_id, MantisConnector.MantisConnectService.ProjectVersionData version, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_project_version_update reply, waiting first if the call is
        /// still pending.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_project_version_update(global::System.IAsyncResult result);
        
        /// <summary>
        /// One integer-marked id, version_id, goes in and a bool comes out.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_version_delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_project_version_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string version_id);
        
        /// <summary>
        /// Begin half of mc_project_version_delete, carrying the credentials and version_id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_version_delete", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_version_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string version_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_project_version_delete reply, or throws what the call met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_project_version_delete(global::System.IAsyncResult result);
        
        /// <summary>
        /// The Action literal is split mid-word and joined by the compiler into one unbroken
        /// string. Apart from its name and Action, the signature matches mc_project_get_versions:
        /// project_id as integer text in, a ProjectVersionData array out.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_released_v" +
            "ersions", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectVersionData[] mc_project_get_released_versions(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Asynchronous form of mc_project_get_released_versions. Its split Action has to
        /// concatenate to the same text as the one on the blocking method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_released_v" +
            "ersions", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_released_versions(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ProjectVersionData array from the reply. A nil return element gives null.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectVersionData[] Endmc_project_get_released_versions(global::System.IAsyncResult result);
        
        /// <summary>
        /// Another split Action literal, joined at compile time. The shape matches
        /// mc_project_get_released_versions and differs only in operation name and Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_unreleased" +
            "_versions", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectVersionData[] mc_project_get_unreleased_versions(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Begin half of mc_project_get_unreleased_versions, sending the credentials and the
        /// integer-marked project_id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_unreleased" +
            "_versions", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_unreleased_versions(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ProjectVersionData array for the call, blocking until the reply arrives.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectVersionData[] Endmc_project_get_unreleased_versions(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_id goes out as integer text, and the reply items are ProjectAttachmentData, one
        /// of the seven registered known types. The Action literal is split in the source but
        /// becomes one string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_attachmen" +
            "ts", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectAttachmentData[] mc_project_get_attachments(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Asynchronous form of mc_project_get_attachments. Its Action joins to the same text as
        /// the blocking declaration's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_attachmen" +
            "ts", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_attachments(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ProjectAttachmentData array from the reply, or throws what the call met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProjectAttachmentData[] Endmc_project_get_attachments(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_id goes out as integer text, and the reply is an array of
        /// CustomFieldDefinitionData. The Action is split across two literals that the compiler
        /// joins.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_custom_fi" +
            "elds", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.CustomFieldDefinitionData[] mc_project_get_custom_fields(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Begin half of mc_project_get_custom_fields, sending the credentials and project_id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_custom_fi" +
            "elds", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_custom_fields(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the CustomFieldDefinitionData array for the call, waiting first if the call is
        /// still pending.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.CustomFieldDefinitionData[] Endmc_project_get_custom_fields(global::System.IAsyncResult result);
        
        /// <summary>
        /// One integer-marked id goes in, and the reply is base64 text decoded into a byte array.
        /// The whole file is held in memory at once, about four characters on the wire for every
        /// three bytes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_attachment_g" +
            "et", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        byte[] mc_project_attachment_get(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_attachment_id);
        
        /// <summary>
        /// Asynchronous form of mc_project_attachment_get. The id keeps its xsd:integer marking, as
        /// in the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_attachment_g" +
            "et", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_attachment_get(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_attachment_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the decoded bytes for mc_project_attachment_get. A nil return element gives null
        /// rather than an empty array.
        /// </summary>
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        byte[] Endmc_project_attachment_get(global::System.IAsyncResult result);
        
        /// <summary>
        /// Has the most message parts in the contract: the credentials, project_id as integer text,
        /// four plain strings, and content as base64. Their order in the signature is their order
        /// in the RPC wrapper. A 30,000-byte file becomes 40,000 base64 characters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_attachment_a" +
            "dd", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string mc_project_attachment_add(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string name, string title, string description, string file_type, [global::System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] content);
        
        /// <summary>
        /// Begin form of mc_project_attachment_add. All six non-credential parameters match the
        /// blocking declaration in name, marking and order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_attachment_a" +
            "dd", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_attachment_add(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string name, string title, string description, string file_type, [global::System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] content, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_project_attachment_add reply. Parse it before using
        /// it as a number.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_project_attachment_add(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_attachment_id goes out as integer text, and the reply is a bool. Failures are
        /// thrown as exceptions and do not arrive as false.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_attachment_d" +
            "elete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_project_attachment_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_attachment_id);
        
        /// <summary>
        /// Asynchronous form of mc_project_attachment_delete. Its Action is joined from two
        /// literals just as in the blocking form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_attachment_d" +
            "elete", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_attachment_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_attachment_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_project_attachment_delete reply, blocking until it is in.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_project_attachment_delete(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_id goes out as integer text, and the reply is an encoded array of strings,
        /// returned as they arrive without being parsed on this side.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_all_subp" +
            "rojects", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string[] mc_project_get_all_subprojects(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Begin half of mc_project_get_all_subprojects, sending the credentials and the
        /// integer-marked project_id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_project_get_all_subp" +
            "rojects", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_project_get_all_subprojects(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the string array from the reply, or throws what the call met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string[] Endmc_project_get_all_subprojects(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_id goes out as integer text, and the reply items are FilterData objects.
        /// FilterData is also one of the seven registered known types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_filter_get", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.FilterData[] mc_filter_get(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id);
        
        /// <summary>
        /// Asynchronous form of mc_filter_get, sending the credentials and project_id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_filter_get", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_filter_get(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the FilterData array from the mc_filter_get reply, waiting first if the call is
        /// still pending.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.FilterData[] Endmc_filter_get(global::System.IAsyncResult result);
        
        /// <summary>
        /// Four integer-marked strings follow the credentials, in this order: project_id,
        /// filter_id, page_number and per_page, for example "3", "8", "1" and "50". The reply items
        /// are full IssueData objects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_filter_get_issues", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueData[] mc_filter_get_issues(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string filter_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page);
        
        /// <summary>
        /// Begin form of mc_filter_get_issues. All four integer markings and their order match the
        /// blocking declaration.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_filter_get_issues", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_filter_get_issues(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string filter_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the IssueData array from the mc_filter_get_issues reply, or throws its error.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueData[] Endmc_filter_get_issues(global::System.IAsyncResult result);
        
        /// <summary>
        /// Same four integer-marked arguments as mc_filter_get_issues, but the reply items are
        /// IssueHeaderData. The Action is split in the source and joined by the compiler.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_filter_get_issue_he" +
            "aders", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueHeaderData[] mc_filter_get_issue_headers(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string filter_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page);
        
        /// <summary>
        /// Asynchronous form of mc_filter_get_issue_headers. Its split Action joins to the same
        /// text as the synchronous method's.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_filter_get_issue_he" +
            "aders", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_filter_get_issue_headers(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string filter_id, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the IssueHeaderData array for the call, blocking until the reply is decoded.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.IssueHeaderData[] Endmc_filter_get_issue_headers(global::System.IAsyncResult result);
        
        /// <summary>
        /// config_var is sent as a plain string and the reply is a single string. A nil return
        /// element gives null, which is distinct from an empty string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_config_get_string", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_config_get_string(string username, string password, string config_var);
        
        /// <summary>
        /// Begin half of mc_config_get_string, sending the credentials and config_var.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_config_get_string", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_config_get_string(string username, string password, string config_var, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the string from the mc_config_get_string reply, or throws what the call met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_config_get_string(global::System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_checkin", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_issue_checkin(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, string comment, bool @fixed);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_issue_checkin", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_issue_checkin(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, string comment, bool @fixed, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_issue_checkin reply, waiting first if the call is still
        /// pending.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_issue_checkin(global::System.IAsyncResult result);
        
        /// <summary>
        /// project_id travels as integer text, and pref_name as a plain string. The reply is one
        /// string, returned as received.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_user_pref_get_pref", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string mc_user_pref_get_pref(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string pref_name);
        
        /// <summary>
        /// Begin half of mc_user_pref_get_pref. project_id comes before pref_name, matching the
        /// blocking declaration.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_user_pref_get_pref", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_user_pref_get_pref(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string pref_name, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the string from the mc_user_pref_get_pref reply, or throws its error.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        string Endmc_user_pref_get_pref(global::System.IAsyncResult result);
        
        /// <summary>
        /// page_number and per_page travel as integer text, for example "1" and "100". The reply is
        /// decoded into one ProfileDataSearchResult object rather than into a bare array.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_user_profiles_get_all", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProfileDataSearchResult mc_user_profiles_get_all(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page);
        
        /// <summary>
        /// Asynchronous form of mc_user_profiles_get_all. Both paging arguments keep their
        /// xsd:integer markings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_user_profiles_get_all", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_user_profiles_get_all(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the ProfileDataSearchResult from the reply, blocking until it is in.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.ProfileDataSearchResult Endmc_user_profiles_get_all(global::System.IAsyncResult result);
        
        /// <summary>
        /// Same paging shape as mc_user_profiles_get_all, but the reply is decoded into a
        /// TagDataSearchResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_tag_get_all", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.TagDataSearchResult mc_tag_get_all(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page);
        
        /// <summary>
        /// Begin half of mc_tag_get_all, sending the credentials, page_number and per_page.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_tag_get_all", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_tag_get_all(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the TagDataSearchResult for the call, or throws what the call met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        MantisConnector.MantisConnectService.TagDataSearchResult Endmc_tag_get_all(global::System.IAsyncResult result);
        
        /// <summary>
        /// Serializes one TagData as an encoded struct and reads back xsd:integer text. The two
        /// return attributes can appear in either order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_tag_add", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string mc_tag_add(string username, string password, MantisConnector.MantisConnectService.TagData tag);
        
        /// <summary>
        /// Asynchronous form of mc_tag_add. The TagData is read when the request is serialized.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_tag_add", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_tag_add(string username, string password, MantisConnector.MantisConnectService.TagData tag, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the integer text from the mc_tag_add reply. Parse it before using it as a
        /// number.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        [return: global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        string Endmc_tag_add(global::System.IAsyncResult result);
        
        /// <summary>
        /// tag_id goes out as integer text, and the reply is a bool. This is the last operation in
        /// the contract and has the same attributes as the others.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_tag_delete", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.AttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldValueForIssueData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProfileData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.CustomFieldDefinitionData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.ProjectAttachmentData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.IssueHeaderData))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(MantisConnector.MantisConnectService.FilterData))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool mc_tag_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string tag_id);
        
        /// <summary>
        /// Begin half of mc_tag_delete, carrying the credentials and the integer-marked tag_id.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mantisbt.org/bugs/api/soap/mantisconnect.php/mc_tag_delete", ReplyAction="*")]
        global::System.IAsyncResult Beginmc_tag_delete(string username, string password, [global::System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string tag_id, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the bool from the mc_tag_delete reply, blocking until the call completes and
        /// throwing any fault or transport error it met.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
        bool Endmc_tag_delete(global::System.IAsyncResult result);
    }
}
