namespace AdminApp.Web.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows.Ria;
    using System.Windows.Ria.Services;
    /// <summary>
    /// DomainContext exposing all the available service operations and entity sets.
    /// </summary>
    public sealed class DigitalSignageDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalSignageDomainContext"/> class.
        /// </summary>
        public DigitalSignageDomainContext() : 
                this(new WebDomainClient<IDigitalSignageDomainServiceContract>(new System.Uri("AdminApp-Web-Services-DigitalSignageDomainService.svc", System.UriKind.Relative)))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalSignageDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public DigitalSignageDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IDigitalSignageDomainServiceContract>(serviceUri))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalSignageDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient" /> instance to use for this <see cref="DigitalSignageDomainContext"/>.</param>
        public DigitalSignageDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="AllDatesByRoom"/> entities that can be queried using the operations in this context.
        /// </summary>
        public EntitySet<AllDatesByRoom> AllDatesByRooms
        {
            get
            {
                // The set comes from the container built in CreateEntityContainer, so it only
                // exists for types registered there. Asking for a type that was never registered
                // is not possible through this property. The set is read-only because
                // AllDatesByRoom is created with EntitySetOperations.None. Loaded rows can be
                // read, but adding, editing or removing them is rejected on the client before any
                // submit.
                return this.EntityContainer.GetEntitySet<AllDatesByRoom>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="AllSlots"/> entities that can be queried using the operations in this context.
        /// </summary>
        public EntitySet<AllSlots> AllSlots
        {
            get
            {
                // AllSlots is registered with EntitySetOperations.None, so this set is read-only
                // in the same way. It is filled by GetAllSlotsQuery and GetAllSlotsByRoomQuery,
                // and it cannot carry changes to the server.
                return this.EntityContainer.GetEntitySet<AllSlots>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Event"/> entities that can be queried using the operations in this context.
        /// </summary>
        public EntitySet<Event> Events
        {
            get
            {
                // Event is registered with EntitySetOperations.All. Additions, edits and removals
                // made here are tracked by the context and sent together through
                // BeginSubmitChanges when changes are submitted.
                return this.EntityContainer.GetEntitySet<Event>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Room"/> entities that can be queried using the operations in this context.
        /// </summary>
        public EntitySet<Room> Rooms
        {
            get
            {
                // Rooms allows all change operations. Rooms loaded by GetRoomQuery and
                // GetRoomByEventQuery land in this one set. An entity that comes back from both
                // queries is held once, not twice.
                return this.EntityContainer.GetEntitySet<Room>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Session"/> entities that can be queried using the operations in this context.
        /// </summary>
        public EntitySet<Session> Sessions
        {
            get
            {
                // Sessions allows all change operations. Edits stay pending in this set until they
                // are submitted or rejected.
                return this.EntityContainer.GetEntitySet<Session>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Slot"/> entities that can be queried using the operations in this context.
        /// </summary>
        public EntitySet<Slot> Slots
        {
            get
            {
                // Slot entities from GetSlotQuery, GetSlotByEventQuery, GetSlotsByRoomQuery and
                // GetSlotsByRoomAndDateQuery all merge into this single set. Filtering by room or
                // date therefore has to be done again on the client if the set holds results from
                // several loads.
                return this.EntityContainer.GetEntitySet<Slot>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Speaker"/> entities that can be queried using the operations in this context.
        /// </summary>
        public EntitySet<Speaker> Speakers
        {
            get
            {
                // Speakers allows all change operations, which are submitted with the rest of the
                // change set.
                return this.EntityContainer.GetEntitySet<Speaker>();
            }
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetAllDatesByRoom operation.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<AllDatesByRoom> GetAllDatesByRoomQuery()
        {
            // ValidateMethod checks the call against the operation's declared parameters before
            // any request is built. A null dictionary stands for an operation that takes no
            // parameters.
            this.ValidateMethod("GetAllDatesByRoomQuery", null);
            // The third argument says the query has no side effects. The fourth makes it
            // composable, so callers may add Where, OrderBy, Skip or Take clauses that are sent to
            // the server with it. The operation name string must match the server operation
            // exactly, or the call fails at run time.
            return base.CreateQuery<AllDatesByRoom>("GetAllDatesByRoom", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetAllSlots operation.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<AllSlots> GetAllSlotsQuery()
        {
            // The name passed here carries the Query suffix, while the server operation name below
            // does not. The two must stay different in exactly this way.
            this.ValidateMethod("GetAllSlotsQuery", null);
            // This query is composable and has no side effects. Its results fill the read-only
            // AllSlots set.
            return base.CreateQuery<AllSlots>("GetAllSlots", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetAllSlotsByRoom operation.
        /// </summary>
        /// <param name="roomId">The required 'roomId' value.</param>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<AllSlots> GetAllSlotsByRoomQuery(int roomId)
        {
            // Each key must match the server parameter name exactly. Dictionary.Add throws on a
            // duplicate key, so each name may be added only once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("roomId", roomId);
            // The roomId is boxed into the dictionary before validation. Any int is accepted here,
            // including zero and negative values, and whether such an id matches anything is up to
            // the server.
            this.ValidateMethod("GetAllSlotsByRoomQuery", parameters);
            // This returns AllSlots rows rather than Slot entities, so the results go to the
            // read-only set and cannot be edited.
            return base.CreateQuery<AllSlots>("GetAllSlotsByRoom", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetDateByRoomId operation.
        /// </summary>
        /// <param name="roomId">The required 'roomId' value.</param>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<AllDatesByRoom> GetDateByRoomIdQuery(int roomId)
        {
            // The parameter key roomId must match the server operation's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("roomId", roomId);
            this.ValidateMethod("GetDateByRoomIdQuery", parameters);
            // The result type is AllDatesByRoom, the same type GetAllDatesByRoomQuery returns.
            // Both loads fill the same read-only set.
            return base.CreateQuery<AllDatesByRoom>("GetDateByRoomId", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetEvent operation.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Event> GetEventQuery()
        {
            this.ValidateMethod("GetEventQuery", null);
            // There are no parameters, so a null dictionary is passed. The query stays composable
            // so callers can narrow it on the client side.
            return base.CreateQuery<Event>("GetEvent", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetRoom operation.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Room> GetRoomQuery()
        {
            this.ValidateMethod("GetRoomQuery", null);
            return base.CreateQuery<Room>("GetRoom", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetRoomByEvent operation.
        /// </summary>
        /// <param name="eventId">The required 'eventId' value.</param>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Room> GetRoomByEventQuery(int eventId)
        {
            // The key is eventId here, not roomId. Using the wrong key makes ValidateMethod or the
            // server reject the call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("eventId", eventId);
            this.ValidateMethod("GetRoomByEventQuery", parameters);
            // The rooms returned merge into the same Rooms set as the results of GetRoomQuery.
            return base.CreateQuery<Room>("GetRoomByEvent", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetSession operation.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Session> GetSessionQuery()
        {
            this.ValidateMethod("GetSessionQuery", null);
            return base.CreateQuery<Session>("GetSession", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetSlot operation.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Slot> GetSlotQuery()
        {
            this.ValidateMethod("GetSlotQuery", null);
            return base.CreateQuery<Slot>("GetSlot", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetSlotByEvent operation.
        /// </summary>
        /// <param name="eventId">The required 'eventId' value.</param>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Slot> GetSlotByEventQuery(int eventId)
        {
            // The eventId key must match the server parameter name of GetSlotByEvent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("eventId", eventId);
            this.ValidateMethod("GetSlotByEventQuery", parameters);
            return base.CreateQuery<Slot>("GetSlotByEvent", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetSlotsByRoom operation.
        /// </summary>
        /// <param name="roomId">The required 'roomId' value.</param>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Slot> GetSlotsByRoomQuery(int roomId)
        {
            // The roomId key matches the server parameter name of GetSlotsByRoom.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("roomId", roomId);
            this.ValidateMethod("GetSlotsByRoomQuery", parameters);
            return base.CreateQuery<Slot>("GetSlotsByRoom", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetSlotsByRoomAndDate operation.
        /// </summary>
        /// <param name="roomId">The required 'roomId' value.</param>
        /// <param name="date">The required 'date' value.</param>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Slot> GetSlotsByRoomAndDateQuery(int roomId, System.DateTime date)
        {
            // Parameters are added in the order roomId, then date, matching the contract's
            // BeginGetSlotsByRoomAndDate signature.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("roomId", roomId);
            // The DateTime is passed through as given, with its time part and Kind. If callers
            // expect only the day to count, they have to normalise the value themselves.
            parameters.Add("date", date);
            this.ValidateMethod("GetSlotsByRoomAndDateQuery", parameters);
            // Slots from this query merge into the shared Slots set alongside the results of every
            // other slot query.
            return base.CreateQuery<Slot>("GetSlotsByRoomAndDate", parameters, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that represents an invocation of the GetSpeaker operation.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Speaker> GetSpeakerQuery()
        {
            this.ValidateMethod("GetSpeakerQuery", null);
            return base.CreateQuery<Speaker>("GetSpeaker", null, false, true);
        }
        /// <summary>
        /// Invokes the GetCustomDllPath operation.
        /// </summary>
        /// <param name="eventName">The required 'eventName' value.</param>
        /// <param name="roomName">The required 'roomName' value.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">User state for the operation which is tracked by the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance for this invocation.</returns>
        public InvokeOperation<string> GetCustomDllPath(string eventName, string roomName, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both names are added even when null. The service decides how a null or empty event
            // or room name is treated.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("eventName", eventName);
            parameters.Add("roomName", roomName);
            // ValidateMethod is given the operation name without a Query suffix, since this is an
            // invoke operation, not a query.
            this.ValidateMethod("GetCustomDllPath", parameters);
            // The third argument marks the invoke as free of side effects. The callback runs when
            // the call completes, including on failure, so it must check for an error before
            // reading Value. The cast is needed because the base returns the untyped
            // InvokeOperation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCustomDllPath", typeof(string), parameters, false, callback, userState)));
        }
        /// <summary>
        /// Invokes the GetCustomDllPath operation.
        /// </summary>
        /// <param name="eventName">The required 'eventName' value.</param>
        /// <param name="roomName">The required 'roomName' value.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance for this invocation.</returns>
        public InvokeOperation<string> GetCustomDllPath(string eventName, string roomName)
        {
            // This overload builds the same parameters as the callback overload. The two must stay
            // in step with each other and with BeginGetCustomDllPath.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("eventName", eventName);
            parameters.Add("roomName", roomName);
            this.ValidateMethod("GetCustomDllPath", parameters);
            // With no callback, the caller has to watch the returned operation's Completed event
            // or properties. Value is only meaningful after completion and when there is no error.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCustomDllPath", typeof(string), parameters, false, null, null)));
        }
        /// <summary>
        /// Invokes the GetServerTime operation.
        /// </summary>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">User state for the operation which is tracked by the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance for this invocation.</returns>
        public InvokeOperation<string> GetServerTime(Action<InvokeOperation<string>> callback, object userState)
        {
            // The server time arrives as a string, not a DateTime, so callers must parse it
            // themselves. Its format is set by the server.
            this.ValidateMethod("GetServerTime", null);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetServerTime", typeof(string), null, false, callback, userState)));
        }
        /// <summary>
        /// Invokes the GetServerTime operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance for this invocation.</returns>
        public InvokeOperation<string> GetServerTime()
        {
            // This is the same call as the callback overload, without a callback or user state.
            this.ValidateMethod("GetServerTime", null);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetServerTime", typeof(string), null, false, null, null)));
        }
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> used by this context to access the backend service.
        /// </summary>
        /// <returns>An instance of the entity container type generated for this context.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // This is called by the base context to build the container. Every entity type exposed
            // by the properties above must be registered there, or GetEntitySet fails for it.
            return new DigitalSignageDomainContextEntityContainer();
        }
        /// <summary>
        /// Service contract implemented by the server
        /// </summary>
        [ServiceContractAttribute()]
        public interface IDigitalSignageDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the GetEvent operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetEvent", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetEventResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetEventDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEvent(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetEvent operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetEvent"/>.</param>
            /// <returns>The results of the corresponding GetEvent operation.</returns>
            QueryResult<AdminApp.Web.Event> EndGetEvent(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetSpeaker operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSpeaker", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSpeakerResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSpeakerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSpeaker(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetSpeaker operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetSpeaker"/>.</param>
            /// <returns>The results of the corresponding GetSpeaker operation.</returns>
            QueryResult<AdminApp.Web.Speaker> EndGetSpeaker(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetSession operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSession", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSessionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSessionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSession(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetSession operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetSession"/>.</param>
            /// <returns>The results of the corresponding GetSession operation.</returns>
            QueryResult<AdminApp.Web.Session> EndGetSession(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetAllDatesByRoom operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetAllDatesByRoom", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetAllDatesByRoomResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetAllDatesByRoomDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllDatesByRoom(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetAllDatesByRoom operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetAllDatesByRoom"/>.</param>
            /// <returns>The results of the corresponding GetAllDatesByRoom operation.</returns>
            QueryResult<AdminApp.Web.AllDatesByRoom> EndGetAllDatesByRoom(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetRoomByEvent operation.
            /// </summary>
            /// <param name="eventId">Service parameter eventId.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetRoomByEvent", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetRoomByEventResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetRoomByEventDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRoomByEvent(int eventId, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetRoomByEvent operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetRoomByEvent"/>.</param>
            /// <returns>The results of the corresponding GetRoomByEvent operation.</returns>
            QueryResult<AdminApp.Web.Room> EndGetRoomByEvent(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetDateByRoomId operation.
            /// </summary>
            /// <param name="roomId">Service parameter roomId.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetDateByRoomId", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetDateByRoomIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetDateByRoomIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDateByRoomId(int roomId, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetDateByRoomId operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetDateByRoomId"/>.</param>
            /// <returns>The results of the corresponding GetDateByRoomId operation.</returns>
            QueryResult<AdminApp.Web.AllDatesByRoom> EndGetDateByRoomId(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetSlotByEvent operation.
            /// </summary>
            /// <param name="eventId">Service parameter eventId.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSlotByEvent", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSlotByEventResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSlotByEventDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSlotByEvent(int eventId, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetSlotByEvent operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetSlotByEvent"/>.</param>
            /// <returns>The results of the corresponding GetSlotByEvent operation.</returns>
            QueryResult<AdminApp.Web.Slot> EndGetSlotByEvent(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetSlotsByRoom operation.
            /// </summary>
            /// <param name="roomId">Service parameter roomId.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoom", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoomResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoomDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSlotsByRoom(int roomId, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetSlotsByRoom operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetSlotsByRoom"/>.</param>
            /// <returns>The results of the corresponding GetSlotsByRoom operation.</returns>
            QueryResult<AdminApp.Web.Slot> EndGetSlotsByRoom(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetSlotsByRoomAndDate operation.
            /// </summary>
            /// <param name="roomId">Service parameter roomId.</param>
            /// <param name="date">Service parameter date.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoomAndDate", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoomAndDateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSlotsByRoomAndDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSlotsByRoomAndDate(int roomId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetSlotsByRoomAndDate operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetSlotsByRoomAndDate"/>.</param>
            /// <returns>The results of the corresponding GetSlotsByRoomAndDate operation.</returns>
            QueryResult<AdminApp.Web.Slot> EndGetSlotsByRoomAndDate(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetAllSlotsByRoom operation.
            /// </summary>
            /// <param name="roomId">Service parameter roomId.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsByRoom", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsByRoomResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsByRoomDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllSlotsByRoom(int roomId, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetAllSlotsByRoom operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetAllSlotsByRoom"/>.</param>
            /// <returns>The results of the corresponding GetAllSlotsByRoom operation.</returns>
            QueryResult<AdminApp.Web.AllSlots> EndGetAllSlotsByRoom(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetAllSlots operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetAllSlots", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetAllSlotsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllSlots(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetAllSlots operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetAllSlots"/>.</param>
            /// <returns>The results of the corresponding GetAllSlots operation.</returns>
            QueryResult<AdminApp.Web.AllSlots> EndGetAllSlots(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetRoom operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetRoom", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetRoomResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetRoomDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRoom(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetRoom operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetRoom"/>.</param>
            /// <returns>The results of the corresponding GetRoom operation.</returns>
            QueryResult<AdminApp.Web.Room> EndGetRoom(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetSlot operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetSlot", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetSlotResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetSlotDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSlot(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// This completes BeginGetSlot and returns the Slot results that the base context
            /// merges into the Slots set.
            /// </summary>
            QueryResult<AdminApp.Web.Slot> EndGetSlot(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetServerTime operation.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetServerTime", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetServerTimeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetServerTimeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetServerTime(System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetServerTime operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetServerTime"/>.</param>
            /// <returns>The results of the corresponding GetServerTime operation.</returns>
            System.String EndGetServerTime(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetCustomDllPath operation.
            /// </summary>
            /// <param name="eventName">Service parameter eventName.</param>
            /// <param name="roomName">Service parameter roomName.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/GetCustomDllPath", ReplyAction="http://tempuri.org/DigitalSignageDomainService/GetCustomDllPathResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/GetCustomDllPathDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomDllPath(string eventName, string roomName, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Gets the results of an asynchronous invocation of the GetCustomDllPath operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginGetCustomDllPath"/>.</param>
            /// <returns>The results of the corresponding GetCustomDllPath operation.</returns>
            System.String EndGetCustomDllPath(System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous operation to submit a set of entity changes.
            /// </summary>
            /// <param name="changeSet">The set of entity changes that comprise the operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">A user-provided object to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DigitalSignageDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DigitalSignageDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DigitalSignageDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Completes an asynchronous operation to submit a set of entity changes.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> that was returned as a result of invoking <see cref="BeginSubmitChanges"/>.</param>
            /// <returns>The <see cref="ChangeSetEntry"/> instances that represent the result of submitted entities from the operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        /// <summary>
        /// Container class for representing the set of operation return data until the next round-trip to the server.
        /// </summary>
        internal sealed class DigitalSignageDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registration order does not affect behaviour, but each type must be registered
            /// exactly once.
            /// </summary>
            public DigitalSignageDomainContextEntityContainer()
            {
                // The two projection types use None, so they are read-only on the client. They
                // have no submit path through BeginSubmitChanges.
                this.CreateEntitySet<AllDatesByRoom>(EntitySetOperations.None);
                this.CreateEntitySet<AllSlots>(EntitySetOperations.None);
                // All allows add, edit and remove. The server must expose matching insert, update
                // and delete operations, or the submit fails for that change.
                this.CreateEntitySet<Event>(EntitySetOperations.All);
                this.CreateEntitySet<Room>(EntitySetOperations.All);
                this.CreateEntitySet<Session>(EntitySetOperations.All);
                this.CreateEntitySet<Slot>(EntitySetOperations.All);
                this.CreateEntitySet<Speaker>(EntitySetOperations.All);
            }
        }
    }
}
