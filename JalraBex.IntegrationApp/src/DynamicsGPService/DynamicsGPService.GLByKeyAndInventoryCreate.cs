/*
 * Calls Dynamics GP web service operations over SOAP: three lookups that fetch different kinds of
 * GL account by account number key, plus operations that discontinue a sales item and create
 * warehouses, items, kits, fees, services, pricing, item links and inventory adjustments,
 * variances and transfers. A blocking method hands its arguments to the base Invoke and, for the
 * lookups, casts the first result. An Async overload forwards a null user state to a fuller
 * overload, which caches a SendOrPostCallback once and starts InvokeAsync. On completion the base
 * class calls a private On...Completed method, which unpacks the outcome and raises the public
 * Completed event.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService
{
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// The base class reads this attribute when Invoke names the method: the first string
        /// becomes the SOAPAction header, and the body is one GetGLAccountByKey wrapper element in
        /// the gp namespace holding the parameters as literal XML. The XmlElement attribute puts
        /// the Context element in the other namespace, dynamics/2006/01. Because of IsNullable, a
        /// null Context is written as an empty element marked xsi:nil rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLAccountByKey",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLAccount GetGLAccountByKey(GLAccountNumberKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context)
        {
            // The string must equal this method's name, since Invoke finds the attribute metadata
            // by it. The array order must match the declared parameters, key then Context; a
            // different order would pair values with the wrong elements. The call blocks until the
            // reply arrives, and a SOAP fault from the server is thrown here as a SoapException.
            object[] results = this.Invoke("GetGLAccountByKey", new object[]
            {
                        key,
                        Context});
            // The reply carries a single value, the return, so results[0] is the deserialized
            // account. A nil element in the reply deserializes to null, which this cast passes
            // through unchanged.
            return ((GLAccount)(results[0]));
        }

        /// <summary>
        /// Passes a null user state, so a handler of GetGLAccountByKeyCompleted sees UserState as
        /// null and cannot tell two such calls apart by it.
        /// </summary>
        public void GetGLAccountByKeyAsync(GLAccountNumberKey key, Context Context)
        {
            this.GetGLAccountByKeyAsync(key, Context, null);
        }

        public void GetGLAccountByKeyAsync(GLAccountNumberKey key, Context Context, object userState)
        {
            // The delegate is created on the first asynchronous call and kept in the field, so
            // later calls on this instance reuse it instead of allocating a new one each time.
            if ((this.GetGLAccountByKeyOperationCompleted == null))
            {
                this.GetGLAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLAccountByKeyOperationCompleted);
            }
            // This returns at once. When the exchange ends, whether it succeeds, fails or is
            // cancelled, the base class posts the cached callback to the synchronization context
            // captured here, for example the UI thread of a Windows Forms app. The same userState
            // object comes back as UserState and is also the token that CancelAsync takes.
            this.InvokeAsync("GetGLAccountByKey", new object[]
            {
                        key,
                        Context}, this.GetGLAccountByKeyOperationCompleted, userState);
        }

        private void OnGetGLAccountByKeyOperationCompleted(object arg)
        {
            // If nobody has subscribed, the outcome is dropped, including any Error. An
            // asynchronous lookup that fails is therefore visible only to a subscriber of this
            // event.
            if ((this.GetGLAccountByKeyCompleted != null))
            {
                // InvokeAsync reports its outcome as InvokeCompletedEventArgs, and this cast
                // depends on it. For this operation, Results holds the reply values, with the
                // account at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four outcome parts are passed into the typed args, so a handler should check
                // Error and Cancelled before it uses the account they expose.
                this.GetGLAccountByKeyCompleted(this, new GetGLAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This has the same request shape as the GL account lookup but a different action and
        /// wrapper element. All three lookups take the same GLAccountNumberKey, so only the
        /// operation name decides which kind of account is requested and which type the reply
        /// deserializes into.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLFixedAllocationAccountByKey",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLFixedAllocationAccount GetGLFixedAllocationAccountByKey(GLAccountNumberKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context)
        {
            // The operation name here also selects the metadata that declares
            // GLFixedAllocationAccount as the return type. Copying this block without changing the
            // string would deserialize the reply as a different type.
            object[] results = this.Invoke("GetGLFixedAllocationAccountByKey", new object[]
            {
                        key,
                        Context});
            // The cast matches the return type declared in the method signature. A null result
            // means the reply's element was nil.
            return ((GLFixedAllocationAccount)(results[0]));
        }

        public void GetGLFixedAllocationAccountByKeyAsync(GLAccountNumberKey key, Context Context)
        {
            // Forwards to the fuller overload with no user state, so concurrent calls can be told
            // apart only if the caller uses that overload.
            this.GetGLFixedAllocationAccountByKeyAsync(key, Context, null);
        }

        public void GetGLFixedAllocationAccountByKeyAsync(GLAccountNumberKey key, Context Context, object userState)
        {
            if ((this.GetGLFixedAllocationAccountByKeyOperationCompleted == null))
            {
                // This fills the field lazily, just like the other operations; each operation
                // keeps its own cached callback field.
                this.GetGLFixedAllocationAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLFixedAllocationAccountByKeyOperationCompleted);
            }
            // The async overloads carry no SOAP or XML attributes themselves. Because InvokeAsync
            // receives the operation name, it uses the attributed synchronous method's metadata,
            // so the XML on the wire matches the blocking call.
            this.InvokeAsync("GetGLFixedAllocationAccountByKey", new object[]
            {
                        key,
                        Context}, this.GetGLFixedAllocationAccountByKeyOperationCompleted, userState);
        }

        private void OnGetGLFixedAllocationAccountByKeyOperationCompleted(object arg)
        {
            // Raises the event only when it has subscribers; otherwise the completed result is
            // discarded.
            if ((this.GetGLFixedAllocationAccountByKeyCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so a handler can read the fixed allocation
                // account once Error is null and Cancelled is false.
                this.GetGLFixedAllocationAccountByKeyCompleted(this, new GetGLFixedAllocationAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the third lookup, differing only in the action, the wrapper element name and the
        /// declared return type, GLVariableAllocationAccount.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLVariableAllocationAccountByKey",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLVariableAllocationAccount GetGLVariableAllocationAccountByKey(GLAccountNumberKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context)
        {
            // key and Context travel as the two children of the
            // GetGLVariableAllocationAccountByKey wrapper, in this order.
            object[] results = this.Invoke("GetGLVariableAllocationAccountByKey", new object[]
            {
                        key,
                        Context});
            // The cast assumes the reply element maps to GLVariableAllocationAccount, as the
            // return type declares. A null comes back when the server sent a nil element.
            return ((GLVariableAllocationAccount)(results[0]));
        }

        public void GetGLVariableAllocationAccountByKeyAsync(GLAccountNumberKey key, Context Context)
        {
            // The two-argument form serves callers that do not need to correlate completions, and
            // UserState arrives as null.
            this.GetGLVariableAllocationAccountByKeyAsync(key, Context, null);
        }

        public void GetGLVariableAllocationAccountByKeyAsync(GLAccountNumberKey key, Context Context, object userState)
        {
            if ((this.GetGLVariableAllocationAccountByKeyOperationCompleted == null))
            {
                // Without this assignment the field would stay null and InvokeAsync would have no
                // callback, so the completion would never reach the event below.
                this.GetGLVariableAllocationAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLVariableAllocationAccountByKeyOperationCompleted);
            }
            // Passing the cached field, not a new delegate, keeps all calls of this operation on
            // the one handler.
            this.InvokeAsync("GetGLVariableAllocationAccountByKey", new object[]
            {
                        key,
                        Context}, this.GetGLVariableAllocationAccountByKeyOperationCompleted, userState);
        }

        private void OnGetGLVariableAllocationAccountByKeyOperationCompleted(object arg)
        {
            // The handler runs on the context captured when the call started, so subscribers on a
            // UI thread can touch controls directly.
            if ((this.GetGLVariableAllocationAccountByKeyCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other lookups, the Results array holds the reply values and the
                // account sits at index 0.
                this.GetGLVariableAllocationAccountByKeyCompleted(this, new GetGLVariableAllocationAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the lookups, this sends a third element, policy. It has no XmlElement attribute,
        /// so it is written in the request namespace under its parameter name. Element names come
        /// from parameter names here, so renaming key, Context or policy would change the XML the
        /// server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DiscontinueSalesItem",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DiscontinueSalesItem(ItemKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // There is no return value, so the array Invoke returns is not used. Success is shown
            // only by returning without a SoapException.
            this.Invoke("DiscontinueSalesItem", new object[]
            {
                        key,
                        Context,
                        policy});
        }

        public void DiscontinueSalesItemAsync(ItemKey key, Context Context, Policy policy)
        {
            // Forwards with a null user state, keeping the argument order key, Context, policy.
            this.DiscontinueSalesItemAsync(key, Context, policy, null);
        }

        public void DiscontinueSalesItemAsync(ItemKey key, Context Context, Policy policy, object userState)
        {
            if ((this.DiscontinueSalesItemOperationCompleted == null))
            {
                // This is the same lazy setup as the lookups, but the handler it binds produces
                // untyped completion args.
                this.DiscontinueSalesItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscontinueSalesItemOperationCompleted);
            }
            // The three values must stay in declaration order so that policy lands in the third
            // element of the DiscontinueSalesItem wrapper.
            this.InvokeAsync("DiscontinueSalesItem", new object[]
            {
                        key,
                        Context,
                        policy}, this.DiscontinueSalesItemOperationCompleted, userState);
        }

        private void OnDiscontinueSalesItemOperationCompleted(object arg)
        {
            // A failed discontinue reported in Error goes unseen when no handler is attached,
            // because this check skips raising the event.
            if ((this.DiscontinueSalesItemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no Results to hand on, so the plain AsyncCompletedEventArgs
                // with Error, Cancelled and UserState is enough and no typed args class is needed.
                this.DiscontinueSalesItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The entity to create is the first child element, named warehouse after the parameter,
        /// followed by Context and policy. All the create operations below share this three-part
        /// request shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateWarehouse",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateWarehouse(Warehouse warehouse, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // The server's rejection of the create, such as a validation failure, can only reach
            // the caller as a SoapException thrown from Invoke.
            this.Invoke("CreateWarehouse", new object[]
            {
                        warehouse,
                        Context,
                        policy});
        }

        public void CreateWarehouseAsync(Warehouse warehouse, Context Context, Policy policy)
        {
            // The null passed here becomes the UserState seen by CreateWarehouseCompleted
            // handlers.
            this.CreateWarehouseAsync(warehouse, Context, policy, null);
        }

        public void CreateWarehouseAsync(Warehouse warehouse, Context Context, Policy policy, object userState)
        {
            if ((this.CreateWarehouseOperationCompleted == null))
            {
                // This caches the delegate for CreateWarehouse only; each operation's field and
                // handler are independent, so subscribing to one Completed event does not report
                // another.
                this.CreateWarehouseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateWarehouseOperationCompleted);
            }
            // warehouse is serialized when the base class sends the request after this returns,
            // not before.
            this.InvokeAsync("CreateWarehouse", new object[]
            {
                        warehouse,
                        Context,
                        policy}, this.CreateWarehouseOperationCompleted, userState);
        }

        private void OnCreateWarehouseOperationCompleted(object arg)
        {
            // With no subscriber, any error from the create is not seen.
            if ((this.CreateWarehouseCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed, because the create returns
                // nothing.
                this.CreateWarehouseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action and the CreateSalesItem wrapper tell this apart from the other creates; the
        /// payload is a SalesItem under the salesItem element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesItem",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesItem(SalesItem salesItem, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // The array must list salesItem, Context and policy in the same order as the
            // parameters above.
            this.Invoke("CreateSalesItem", new object[]
            {
                        salesItem,
                        Context,
                        policy});
        }

        public void CreateSalesItemAsync(SalesItem salesItem, Context Context, Policy policy)
        {
            // The convenience overload supplies null as the user state.
            this.CreateSalesItemAsync(salesItem, Context, policy, null);
        }

        public void CreateSalesItemAsync(SalesItem salesItem, Context Context, Policy policy, object userState)
        {
            if ((this.CreateSalesItemOperationCompleted == null))
            {
                // This binds the private handler once per client instance, the first time an
                // asynchronous sales item create is started.
                this.CreateSalesItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesItemOperationCompleted);
            }
            // The call is queued without blocking. The outcome reaches the handler through the
            // cached callback on the captured synchronization context.
            this.InvokeAsync("CreateSalesItem", new object[]
            {
                        salesItem,
                        Context,
                        policy}, this.CreateSalesItemOperationCompleted, userState);
        }

        private void OnCreateSalesItemOperationCompleted(object arg)
        {
            // Skipping the event when nobody listens means a fault from an asynchronous create
            // does not surface anywhere.
            if ((this.CreateSalesItemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries the error, the cancellation flag and the
                // caller's user state.
                this.CreateSalesItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The Kit payload goes under a kit element. Context again uses the dynamics/2006/01
        /// namespace and is sent as nil when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateKit",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateKit(Kit kit, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // Invoke serializes kit, Context and policy in this order and throws a SoapException
            // if the server faults.
            this.Invoke("CreateKit", new object[]
            {
                        kit,
                        Context,
                        policy});
        }

        public void CreateKitAsync(Kit kit, Context Context, Policy policy)
        {
            // Forwards with a null user state.
            this.CreateKitAsync(kit, Context, policy, null);
        }

        public void CreateKitAsync(Kit kit, Context Context, Policy policy, object userState)
        {
            if ((this.CreateKitOperationCompleted == null))
            {
                // After the first async CreateKit call, this field keeps the delegate for the life
                // of the client instance.
                this.CreateKitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateKitOperationCompleted);
            }
            // The string names the attributed CreateKit method, whose metadata shapes the request
            // even though this overload has no attributes.
            this.InvokeAsync("CreateKit", new object[]
            {
                        kit,
                        Context,
                        policy}, this.CreateKitOperationCompleted, userState);
        }

        private void OnCreateKitOperationCompleted(object arg)
        {
            // This check keeps an unobserved completion from raising an event that has no
            // handlers.
            if ((this.CreateKitCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is null and Cancelled is false only when the kit was created without a
                // fault.
                this.CreateKitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This follows the create pattern with a Fee payload under a fee element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateFee",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateFee(Fee fee, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // The synchronous create for fees; failure arrives as a SoapException, and success
            // returns nothing.
            this.Invoke("CreateFee", new object[]
            {
                        fee,
                        Context,
                        policy});
        }

        public void CreateFeeAsync(Fee fee, Context Context, Policy policy)
        {
            // Forwards with no user state.
            this.CreateFeeAsync(fee, Context, policy, null);
        }

        public void CreateFeeAsync(Fee fee, Context Context, Policy policy, object userState)
        {
            if ((this.CreateFeeOperationCompleted == null))
            {
                // The lazy creation means no delegate exists for fees until the first asynchronous
                // fee create.
                this.CreateFeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateFeeOperationCompleted);
            }
            // The parameters and the cached callback go to the base class, and userState comes
            // back unchanged in the event.
            this.InvokeAsync("CreateFee", new object[]
            {
                        fee,
                        Context,
                        policy}, this.CreateFeeOperationCompleted, userState);
        }

        private void OnCreateFeeOperationCompleted(object arg)
        {
            // If no handler is attached, the fee create's outcome is dropped.
            if ((this.CreateFeeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result payload to pass, so only the outcome flags and user state
                // reach handlers.
                this.CreateFeeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A Service payload is sent under a service element; the action selects the CreateService
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateService",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateService(Service service, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // The array order service, Context, policy mirrors the parameter list and must stay
            // aligned with it.
            this.Invoke("CreateService", new object[]
            {
                        service,
                        Context,
                        policy});
        }

        public void CreateServiceAsync(Service service, Context Context, Policy policy)
        {
            // Calls the four-argument overload with a null user state.
            this.CreateServiceAsync(service, Context, policy, null);
        }

        public void CreateServiceAsync(Service service, Context Context, Policy policy, object userState)
        {
            if ((this.CreateServiceOperationCompleted == null))
            {
                // This binds OnCreateServiceOperationCompleted once and reuses it for later
                // service creates.
                this.CreateServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateServiceOperationCompleted);
            }
            // This returns before the server replies. The completion is posted to the context that
            // was current at this call.
            this.InvokeAsync("CreateService", new object[]
            {
                        service,
                        Context,
                        policy}, this.CreateServiceOperationCompleted, userState);
        }

        private void OnCreateServiceOperationCompleted(object arg)
        {
            // A missing subscriber means a service create error is silently discarded.
            if ((this.CreateServiceCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error, the cancellation flag and the user state are passed through to
                // handlers.
                this.CreateServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The Pricing payload is wrapped in a CreatePricing element, with policy as its third
        /// child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePricing",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePricing(Pricing pricing, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // Blocks until the pricing create returns, throwing a SoapException on a server fault.
            this.Invoke("CreatePricing", new object[]
            {
                        pricing,
                        Context,
                        policy});
        }

        public void CreatePricingAsync(Pricing pricing, Context Context, Policy policy)
        {
            // Forwards with null as the user state.
            this.CreatePricingAsync(pricing, Context, policy, null);
        }

        public void CreatePricingAsync(Pricing pricing, Context Context, Policy policy, object userState)
        {
            if ((this.CreatePricingOperationCompleted == null))
            {
                // This is the same once-per-instance callback setup, keyed to the pricing
                // operation.
                this.CreatePricingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePricingOperationCompleted);
            }
            // The request is serialized from pricing, Context and policy using CreatePricing's
            // attribute metadata.
            this.InvokeAsync("CreatePricing", new object[]
            {
                        pricing,
                        Context,
                        policy}, this.CreatePricingOperationCompleted, userState);
        }

        private void OnCreatePricingOperationCompleted(object arg)
        {
            // A completion with no listener is not raised.
            if ((this.CreatePricingCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Pricing creation returns no value, so the args hold no Results.
                this.CreatePricingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The ItemVendor payload is named itemVendor on the wire, taken from the parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateItemVendor",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateItemVendor(ItemVendor itemVendor, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // itemVendor comes first, matching the first declared parameter.
            this.Invoke("CreateItemVendor", new object[]
            {
                        itemVendor,
                        Context,
                        policy});
        }

        public void CreateItemVendorAsync(ItemVendor itemVendor, Context Context, Policy policy)
        {
            // This overload defaults the user state to null.
            this.CreateItemVendorAsync(itemVendor, Context, policy, null);
        }

        public void CreateItemVendorAsync(ItemVendor itemVendor, Context Context, Policy policy, object userState)
        {
            if ((this.CreateItemVendorOperationCompleted == null))
            {
                // This caches the item vendor callback the first time it is needed.
                this.CreateItemVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateItemVendorOperationCompleted);
            }
            // Asynchronous; the item vendor outcome returns through the cached delegate with
            // userState attached.
            this.InvokeAsync("CreateItemVendor", new object[]
            {
                        itemVendor,
                        Context,
                        policy}, this.CreateItemVendorOperationCompleted, userState);
        }

        private void OnCreateItemVendorOperationCompleted(object arg)
        {
            // Without subscribers the completion, including any failure, is ignored.
            if ((this.CreateItemVendorCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get error, cancellation and state, but no payload.
                this.CreateItemVendorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an ItemWarehouse under an itemWarehouse element with the shared Context and policy
        /// children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateItemWarehouse",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateItemWarehouse(ItemWarehouse itemWarehouse, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // Invoke carries the three values in declaration order and throws a SoapException on a
            // fault.
            this.Invoke("CreateItemWarehouse", new object[]
            {
                        itemWarehouse,
                        Context,
                        policy});
        }

        public void CreateItemWarehouseAsync(ItemWarehouse itemWarehouse, Context Context, Policy policy)
        {
            // Forwards with a null user state.
            this.CreateItemWarehouseAsync(itemWarehouse, Context, policy, null);
        }

        public void CreateItemWarehouseAsync(ItemWarehouse itemWarehouse, Context Context, Policy policy, object userState)
        {
            if ((this.CreateItemWarehouseOperationCompleted == null))
            {
                // The delegate is created once here and reused by later item warehouse creates.
                this.CreateItemWarehouseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateItemWarehouseOperationCompleted);
            }
            // This starts the request without waiting, and the outcome is posted back to the
            // captured context.
            this.InvokeAsync("CreateItemWarehouse", new object[]
            {
                        itemWarehouse,
                        Context,
                        policy}, this.CreateItemWarehouseOperationCompleted, userState);
        }

        private void OnCreateItemWarehouseOperationCompleted(object arg)
        {
            // A completion with no subscriber is discarded.
            if ((this.CreateItemWarehouseCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // These args carry only the outcome, since nothing is returned.
                this.CreateItemWarehouseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The ItemCurrency payload goes under itemCurrency; Context stays in its separate
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateItemCurrency",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateItemCurrency(ItemCurrency itemCurrency, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // A synchronous create that succeeds only if no SoapException is raised.
            this.Invoke("CreateItemCurrency", new object[]
            {
                        itemCurrency,
                        Context,
                        policy});
        }

        public void CreateItemCurrencyAsync(ItemCurrency itemCurrency, Context Context, Policy policy)
        {
            // Supplies null as the user state.
            this.CreateItemCurrencyAsync(itemCurrency, Context, policy, null);
        }

        public void CreateItemCurrencyAsync(ItemCurrency itemCurrency, Context Context, Policy policy, object userState)
        {
            if ((this.CreateItemCurrencyOperationCompleted == null))
            {
                // The item currency callback is bound on first use and then kept.
                this.CreateItemCurrencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateItemCurrencyOperationCompleted);
            }
            // InvokeAsync uses the CreateItemCurrency method's metadata to build the same XML the
            // blocking call would send.
            this.InvokeAsync("CreateItemCurrency", new object[]
            {
                        itemCurrency,
                        Context,
                        policy}, this.CreateItemCurrencyOperationCompleted, userState);
        }

        private void OnCreateItemCurrencyOperationCompleted(object arg)
        {
            // Nothing is raised when no handler is registered.
            if ((this.CreateItemCurrencyCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, the cancellation flag and the caller's state are passed on.
                this.CreateItemCurrencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// An InventoryAdjustment is sent under inventoryAdjustment, with Context and policy after
        /// it in the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateInventoryAdjustment",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateInventoryAdjustment(InventoryAdjustment inventoryAdjustment, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // Blocks for the adjustment create; a server rejection surfaces as a SoapException.
            this.Invoke("CreateInventoryAdjustment", new object[]
            {
                        inventoryAdjustment,
                        Context,
                        policy});
        }

        public void CreateInventoryAdjustmentAsync(InventoryAdjustment inventoryAdjustment, Context Context, Policy policy)
        {
            // Forwards with a null user state.
            this.CreateInventoryAdjustmentAsync(inventoryAdjustment, Context, policy, null);
        }

        public void CreateInventoryAdjustmentAsync(InventoryAdjustment inventoryAdjustment, Context Context, Policy policy, object userState)
        {
            if ((this.CreateInventoryAdjustmentOperationCompleted == null))
            {
                // This field caches the adjustment callback from the first asynchronous call
                // onward.
                this.CreateInventoryAdjustmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateInventoryAdjustmentOperationCompleted);
            }
            // Returns immediately; the adjustment outcome arrives later on the captured
            // synchronization context.
            this.InvokeAsync("CreateInventoryAdjustment", new object[]
            {
                        inventoryAdjustment,
                        Context,
                        policy}, this.CreateInventoryAdjustmentOperationCompleted, userState);
        }

        private void OnCreateInventoryAdjustmentOperationCompleted(object arg)
        {
            // An unobserved adjustment completion is dropped along with any error.
            if ((this.CreateInventoryAdjustmentCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, the args hold just the outcome flags and user state.
                this.CreateInventoryAdjustmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The InventoryVariance payload is named inventoryVariance in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateInventoryVariance",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateInventoryVariance(InventoryVariance inventoryVariance, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // The three values are serialized in declaration order; the method returns only if the
            // server reports no fault.
            this.Invoke("CreateInventoryVariance", new object[]
            {
                        inventoryVariance,
                        Context,
                        policy});
        }

        public void CreateInventoryVarianceAsync(InventoryVariance inventoryVariance, Context Context, Policy policy)
        {
            // Calls the fuller overload with null as the state.
            this.CreateInventoryVarianceAsync(inventoryVariance, Context, policy, null);
        }

        public void CreateInventoryVarianceAsync(InventoryVariance inventoryVariance, Context Context, Policy policy, object userState)
        {
            if ((this.CreateInventoryVarianceOperationCompleted == null))
            {
                // Lazily binds the variance handler once per client instance.
                this.CreateInventoryVarianceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateInventoryVarianceOperationCompleted);
            }
            // The variance request starts without blocking and reports back through the cached
            // delegate.
            this.InvokeAsync("CreateInventoryVariance", new object[]
            {
                        inventoryVariance,
                        Context,
                        policy}, this.CreateInventoryVarianceOperationCompleted, userState);
        }

        private void OnCreateInventoryVarianceOperationCompleted(object arg)
        {
            // The event is raised only when at least one handler is attached.
            if ((this.CreateInventoryVarianceCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState reach handlers; there is no payload.
                this.CreateInventoryVarianceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// An InventoryTransfer is sent under inventoryTransfer, with the same action and namespace
        /// pattern as the other creates.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateInventoryTransfer",
            RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateInventoryTransfer(InventoryTransfer inventoryTransfer, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable = true)] Context Context, Policy policy)
        {
            // Blocks until the transfer create finishes; a server fault is thrown as a
            // SoapException.
            this.Invoke("CreateInventoryTransfer", new object[]
            {
                        inventoryTransfer,
                        Context,
                        policy});
        }

        public void CreateInventoryTransferAsync(InventoryTransfer inventoryTransfer, Context Context, Policy policy)
        {
            // Forwards to the four-argument overload with a null user state, following the pattern
            // of every other operation here.
            this.CreateInventoryTransferAsync(inventoryTransfer, Context, policy, null);
        }
    }
}
