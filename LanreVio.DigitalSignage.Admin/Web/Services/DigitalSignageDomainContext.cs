namespace Web.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows.Ria;
    using System.Windows.Ria.Services;


    /// <summary>
    /// DomainContext for custom domain service "DigitalSignageDomainService".
    /// </summary>
    public sealed partial class DigitalSignageDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalSignageDomainContext"/> class.
        /// </summary>
        public DigitalSignageDomainContext() : 
                this(new WebDomainClient<IDigitalSignageDomainServiceContract>(new Uri("Web-Services-DigitalSignageDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalSignageDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri to the Web application service which exposes the DomainService.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when serviceUri is null.</exception>
        public DigitalSignageDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IDigitalSignageDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalSignageDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">DomainClient instance to be used by the context.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when domainClient is null.</exception>
        public DigitalSignageDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="AllSlots"/> entity instances that have been loaded into this <see cref="DigitalSignageDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// To modify the contents of this EntitySet you may use the <see cref="EntitySet.Add(Entity)"/>
        /// and <see cref="EntitySet.Remove(Entity)"/> methods, or the Add/Remove methods
        /// on this <see cref="DomainContext"/>.
        /// The DomainContext will track all changes made to this EntitySet.
        /// </remarks>
        public EntitySet<AllSlots> AllSlots {
            get {
                // The set holds only entities already loaded or added in this context; it does not
                // query the service itself.
                return this.EntityContainer.GetEntitySet<AllSlots>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Event"/> entity instances that have been loaded into this <see cref="DigitalSignageDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// To modify the contents of this EntitySet you may use the <see cref="EntitySet.Add(Entity)"/>
        /// and <see cref="EntitySet.Remove(Entity)"/> methods, or the Add/Remove methods
        /// on this <see cref="DomainContext"/>.
        /// The DomainContext will track all changes made to this EntitySet.
        /// </remarks>
        public EntitySet<Event> Events {
            get {
                return this.EntityContainer.GetEntitySet<Event>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Room"/> entity instances that have been loaded into this <see cref="DigitalSignageDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// To modify the contents of this EntitySet you may use the <see cref="EntitySet.Add(Entity)"/>
        /// and <see cref="EntitySet.Remove(Entity)"/> methods, or the Add/Remove methods
        /// on this <see cref="DomainContext"/>.
        /// The DomainContext will track all changes made to this EntitySet.
        /// </remarks>
        public EntitySet<Room> Rooms {
            get {
                // The Rooms page adds and removes rooms through this set, and the data source's
                // Save submits them.
                return this.EntityContainer.GetEntitySet<Room>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Session"/> entity instances that have been loaded into this <see cref="DigitalSignageDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// To modify the contents of this EntitySet you may use the <see cref="EntitySet.Add(Entity)"/>
        /// and <see cref="EntitySet.Remove(Entity)"/> methods, or the Add/Remove methods
        /// on this <see cref="DomainContext"/>.
        /// The DomainContext will track all changes made to this EntitySet.
        /// </remarks>
        public EntitySet<Session> Sessions {
            get {
                return this.EntityContainer.GetEntitySet<Session>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Slot"/> entity instances that have been loaded into this <see cref="DigitalSignageDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// To modify the contents of this EntitySet you may use the <see cref="EntitySet.Add(Entity)"/>
        /// and <see cref="EntitySet.Remove(Entity)"/> methods, or the Add/Remove methods
        /// on this <see cref="DomainContext"/>.
        /// The DomainContext will track all changes made to this EntitySet.
        /// </remarks>
        public EntitySet<Slot> Slots {
            get {
                return this.EntityContainer.GetEntitySet<Slot>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Speaker"/> entity instances that have been loaded into this <see cref="DigitalSignageDomainContext"/>.
        /// </summary>
        /// <remarks>
        /// To modify the contents of this EntitySet you may use the <see cref="EntitySet.Add(Entity)"/>
        /// and <see cref="EntitySet.Remove(Entity)"/> methods, or the Add/Remove methods
        /// on this <see cref="DomainContext"/>.
        /// The DomainContext will track all changes made to this EntitySet.
        /// </remarks>
        public EntitySet<Speaker> Speakers {
            get {
                // The Speaker page adds and removes speakers through this set.
                return this.EntityContainer.GetEntitySet<Speaker>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AllSlots}"/> to query for a collection of <see cref="AllSlots"/> entities.
        /// </summary>
        public EntityQuery<AllSlots> GetAllSlotsQuery() {
            this.ValidateMethod("GetAllSlotsQuery", null);
            // The last two arguments mark the query as not side-effecting and as composable,
            // matching the other queries here.
            return base.CreateQuery<AllSlots>("GetAllSlots", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AllSlots}"/> to query for a collection of <see cref="AllSlots"/> entities.
        /// </summary>
        public EntityQuery<AllSlots> GetAllSlotsByRoomQuery(int roomId) {
            // Parameter names must match the service operation's parameter names, because
            // ValidateMethod and the call look them up by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roomId", roomId);
            // Validation runs before the query is built, so invalid arguments fail on the client
            // without a service call.
            this.ValidateMethod("GetAllSlotsByRoomQuery", parameters);
            return base.CreateQuery<AllSlots>("GetAllSlotsByRoom", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Event}"/> to query for a collection of <see cref="Event"/> entities.
        /// </summary>
        public EntityQuery<Event> GetEventQuery() {
            this.ValidateMethod("GetEventQuery", null);
            return base.CreateQuery<Event>("GetEvent", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Room}"/> to query for a collection of <see cref="Room"/> entities.
        /// </summary>
        public EntityQuery<Room> GetRoomQuery() {
            this.ValidateMethod("GetRoomQuery", null);
            return base.CreateQuery<Room>("GetRoom", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Room}"/> to query for a collection of <see cref="Room"/> entities.
        /// </summary>
        public EntityQuery<Room> GetRoomByEventQuery(int eventId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The Rooms page binds its eventId query parameter to this name; renaming it breaks
            // the event filter.
            parameters.Add("eventId", eventId);
            this.ValidateMethod("GetRoomByEventQuery", parameters);
            // The operation name "GetRoomByEvent" must match the Begin/End pair in the contract
            // below.
            return base.CreateQuery<Room>("GetRoomByEvent", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Session}"/> to query for a collection of <see cref="Session"/> entities.
        /// </summary>
        public EntityQuery<Session> GetSessionQuery() {
            this.ValidateMethod("GetSessionQuery", null);
            return base.CreateQuery<Session>("GetSession", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Slot}"/> to query for a collection of <see cref="Slot"/> entities.
        /// </summary>
        public EntityQuery<Slot> GetSlotQuery() {
            this.ValidateMethod("GetSlotQuery", null);
            return base.CreateQuery<Slot>("GetSlot", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Slot}"/> to query for a collection of <see cref="Slot"/> entities.
        /// </summary>
        public EntityQuery<Slot> GetSlotByEventQuery(int eventId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("eventId", eventId);
            this.ValidateMethod("GetSlotByEventQuery", parameters);
            return base.CreateQuery<Slot>("GetSlotByEvent", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Slot}"/> to query for a collection of <see cref="Slot"/> entities.
        /// </summary>
        public EntityQuery<Slot> GetSlotsByRoomQuery(int roomId) {
            // The method name is plural ("Slots") while the by-event query is singular; both must
            // match the service operation exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roomId", roomId);
            this.ValidateMethod("GetSlotsByRoomQuery", parameters);
            return base.CreateQuery<Slot>("GetSlotsByRoom", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Speaker}"/> to query for a collection of <see cref="Speaker"/> entities.
        /// </summary>
        public EntityQuery<Speaker> GetSpeakerQuery() {
            this.ValidateMethod("GetSpeakerQuery", null);
            return base.CreateQuery<Speaker>("GetSpeaker", null, false, true);
        }
        
        /// <summary>
        /// Invokes the GetCustomDllPath operation.
        /// </summary>
        /// <param name="eventName">The eventName value to use for the operation invocation's eventName parameter.</param>
        /// <param name="roomName">The roomName value to use for the operation invocation's roomName parameter.</param>
        /// <param name="callback">
        /// Optional callback <see cref="Action{T}"/> to invoke when the operation has completed. If null,
        /// no callback will be invoked.
        /// </param>
        /// <param name="userState">
        /// Optional user-defined state object that will be passed as the AsyncState parameter on
        /// the callback. This should only be provided if a callback was provided.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCustomDllPath(string eventName, string roomName, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The eventName and roomName keys match the contract's parameter names for this
            // operation.
            parameters.Add("eventName", eventName);
            parameters.Add("roomName", roomName);
            this.ValidateMethod("GetCustomDllPath", parameters);
            // The false argument marks this invoke as having no side effects. The callback runs
            // when the result arrives; userState is only useful when a callback is given.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCustomDllPath", typeof(string), parameters, false, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetCustomDllPath operation.
        /// </summary>
        /// <param name="eventName">The eventName value to use for the operation invocation's eventName parameter.</param>
        /// <param name="roomName">The roomName value to use for the operation invocation's roomName parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCustomDllPath(string eventName, string roomName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("eventName", eventName);
            parameters.Add("roomName", roomName);
            this.ValidateMethod("GetCustomDllPath", parameters);
            // Without a callback the caller must watch the returned operation for completion and
            // errors.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCustomDllPath", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Creates the container which will contain all the Entity sets on this Context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Every entity set this context exposes is registered in the container created here.
            return new DigitalSignageDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the Service Contract for the "DigitalSignageDomainService" DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IDigitalSignageDomainServiceContract {
            
            /// <summary>
            /// Each operation is an async Begin/End pair whose Action and ReplyAction strings must
            /// equal the service's, or calls fail to dispatch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetAllSlots", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAllSlots(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the query result for the matching Begin call's IAsyncResult.
            /// </summary>
            QueryResult<AllSlots> EndGetAllSlots(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetEvent", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetEventResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetEventDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEvent(AsyncCallback callback, object asyncState);
            
            QueryResult<Event> EndGetEvent(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetRoom", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetRoomResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetRoomDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetRoom(AsyncCallback callback, object asyncState);
            
            QueryResult<Room> EndGetRoom(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSession", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSessionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSessionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetSession(AsyncCallback callback, object asyncState);
            
            QueryResult<Session> EndGetSession(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSlot", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSlotResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSlotDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetSlot(AsyncCallback callback, object asyncState);
            
            QueryResult<Slot> EndGetSlot(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSpeaker", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSpeakerResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSpeakerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetSpeaker(AsyncCallback callback, object asyncState);
            
            QueryResult<Speaker> EndGetSpeaker(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetRoomByEvent", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetRoomByEventResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetRoomByEventDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetRoomByEvent(int eventId, AsyncCallback callback, object asyncState);
            
            QueryResult<Room> EndGetRoomByEvent(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSlotByEvent", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSlotByEventResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSlotByEventDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetSlotByEvent(int eventId, AsyncCallback callback, object asyncState);
            
            QueryResult<Slot> EndGetSlotByEvent(IAsyncResult result);

            /// <summary>
            /// The Action strings carry the plural "GetSlotsByRoom" name and must stay in step with
            /// the query name above.
            /// </summary>
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoom", ReplyAction = "http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoomResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoomDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSlotsByRoom(int roomId, AsyncCallback callback, object asyncState);
            
            QueryResult<Slot> EndGetSlotsByRoom(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsByRoom", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsByRoomResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsByRoomDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAllSlotsByRoom(int roomId, AsyncCallback callback, object asyncState);
            
            QueryResult<AllSlots> EndGetAllSlotsByRoom(IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetCustomDllPath", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetCustomDllPathResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetCustomDllPathDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCustomDllPath(string eventName, string roomName, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Invoke operations return the plain value instead of a QueryResult.
            /// </summary>
            string EndGetCustomDllPath(IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries every pending add, edit and delete of a context in one change
            /// set.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DigitalSignageDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's results for each submitted change, such as
            /// updated values or errors.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }

        /// <summary>
        /// Holds the entity sets of this context.
        /// </summary>
        internal sealed class DigitalSignageDomainContextEntityContainer : EntityContainer {

            /// <summary>
            /// Initializes a new instance of the <see cref="DigitalSignageDomainContextEntityContainer"/>.
            /// </summary>
            public DigitalSignageDomainContextEntityContainer() {
                // AllSlots is created with no operations, so adding, editing or removing it is
                // rejected on the client; it is read-only.
                this.CreateEntitySet<AllSlots>(EntitySetOperations.None);
                // All operations allow insert, update and delete for these sets, which the admin
                // pages depend on.
                this.CreateEntitySet<Event>(EntitySetOperations.All);
                this.CreateEntitySet<Room>(EntitySetOperations.All);
                this.CreateEntitySet<Session>(EntitySetOperations.All);
                this.CreateEntitySet<Slot>(EntitySetOperations.All);
                this.CreateEntitySet<Speaker>(EntitySetOperations.All);
            }
        }
    }
}
