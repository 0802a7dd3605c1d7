/*
 * Exposes Dynamics GP web service operations as SOAP calls: creating item-warehouse, item-currency
 * and inventory records, listing changed keys, and reading planned, vendor planned and
 * manufacturing orders. Each blocking method passes its arguments through the inherited Invoke
 * under the operation's name and casts the first returned element to the result type. Each
 * operation also has Async overloads that run the same call through InvokeAsync. The shorter
 * overload forwards a null userState. The longer one stores a completion delegate in a
 * per-operation field and hands it to InvokeAsync. When a call ends, the matching private
 * On…Completed method unwraps the InvokeCompletedEventArgs and raises that operation's Completed
 * event, but only when it has subscribers.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy
{
	public partial class DynamicsGP : SoapHttpClientProtocol
	{
		/// <summary>
		/// Starts the item-warehouse create without blocking. The string must match the name of the
		/// method carrying this operation's SOAP attribute, because Invoke and InvokeAsync find the
		/// serialization settings by that name. The array must list arguments in that method's
		/// parameter order. userState comes back unchanged in the completion args, so a caller with
		/// several calls in flight can tell them apart.
		/// </summary>
		public void CreateItemWarehouseAsync(ItemWarehouse itemWarehouse, Context context, Policy policy, object userState)
		{
			// The delegate is created only on the first async call for this operation and cached
			// in the field, so later calls reuse the same callback instance.
			if (CreateItemWarehouseOperationCompleted == null)
			{
				CreateItemWarehouseOperationCompleted = OnCreateItemWarehouseOperationCompleted;
			}
			// InvokeAsync returns at once. The callback runs later through the synchronization
			// context captured when the call began, so in a UI application the Completed handlers
			// run on the UI thread.
			InvokeAsync("CreateItemWarehouse", new object[3] { itemWarehouse, context, policy }, CreateItemWarehouseOperationCompleted, userState);
		}

		/// <summary>
		/// arg is the InvokeCompletedEventArgs that InvokeAsync passes to the callback, which is
		/// why the cast below is needed.
		/// </summary>
		private void OnCreateItemWarehouseOperationCompleted(object arg)
		{
			// With no subscriber the outcome is dropped, including any Error, because the async
			// path reports failures only through this event and never throws to the caller.
			if (this.CreateItemWarehouseCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Create operations return no value, so only Error, Cancelled and UserState are
				// copied into a plain AsyncCompletedEventArgs. Subscribers should check Error and
				// Cancelled before assuming the record was created.
				this.CreateItemWarehouseCompleted(this, new AsyncCompletedEventArgs(invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// The attribute sets the SOAP action and document/literal wrapped style. The three
		/// arguments are serialized as child elements of one element named after the operation, in
		/// the given request namespace.
		/// </summary>
		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateItemCurrency", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void CreateItemCurrency(ItemCurrency itemCurrency, Context context, Policy policy)
		{
			// Blocks until the server answers. A SOAP fault from the server surfaces here as an
			// exception, not as a return value, and Invoke's result array is discarded because
			// this operation returns nothing.
			Invoke("CreateItemCurrency", new object[3] { itemCurrency, context, policy });
		}

		public void CreateItemCurrencyAsync(ItemCurrency itemCurrency, Context context, Policy policy)
		{
			// A null userState means the completion args carry no caller token. Use the
			// four-argument overload to correlate overlapping calls.
			CreateItemCurrencyAsync(itemCurrency, context, policy, null);
		}

		public void CreateItemCurrencyAsync(ItemCurrency itemCurrency, Context context, Policy policy, object userState)
		{
			if (CreateItemCurrencyOperationCompleted == null)
			{
				CreateItemCurrencyOperationCompleted = OnCreateItemCurrencyOperationCompleted;
			}
			// The three-element array must line up with CreateItemCurrency's parameters, since the
			// serializer maps the elements by position.
			InvokeAsync("CreateItemCurrency", new object[3] { itemCurrency, context, policy }, CreateItemCurrencyOperationCompleted, userState);
		}

		private void OnCreateItemCurrencyOperationCompleted(object arg)
		{
			if (this.CreateItemCurrencyCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Handled the same way as the other create operations: Results is left out of the
				// event args because there is no return value to deliver.
				this.CreateItemCurrencyCompleted(this, new AsyncCompletedEventArgs(invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateInventoryAdjustment", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void CreateInventoryAdjustment(InventoryAdjustment inventoryAdjustment, Context context, Policy policy)
		{
			// Create operations send a policy argument in addition to context, while the read
			// operations further down send only criteria or a key plus context.
			Invoke("CreateInventoryAdjustment", new object[3] { inventoryAdjustment, context, policy });
		}

		public void CreateInventoryAdjustmentAsync(InventoryAdjustment inventoryAdjustment, Context context, Policy policy)
		{
			// Forwards to the full overload with a null userState, so both overloads share one
			// cached callback and one Completed event.
			CreateInventoryAdjustmentAsync(inventoryAdjustment, context, policy, null);
		}

		public void CreateInventoryAdjustmentAsync(InventoryAdjustment inventoryAdjustment, Context context, Policy policy, object userState)
		{
			if (CreateInventoryAdjustmentOperationCompleted == null)
			{
				CreateInventoryAdjustmentOperationCompleted = OnCreateInventoryAdjustmentOperationCompleted;
			}
			// If this runs again before an earlier call finishes, both completions raise the same
			// event, and only userState distinguishes them.
			InvokeAsync("CreateInventoryAdjustment", new object[3] { inventoryAdjustment, context, policy }, CreateInventoryAdjustmentOperationCompleted, userState);
		}

		private void OnCreateInventoryAdjustmentOperationCompleted(object arg)
		{
			if (this.CreateInventoryAdjustmentCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Error is whatever InvokeAsync captured, such as a SOAP fault or transport
				// failure. It is forwarded, not rethrown.
				this.CreateInventoryAdjustmentCompleted(this, new AsyncCompletedEventArgs(invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateInventoryVariance", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void CreateInventoryVariance(InventoryVariance inventoryVariance, Context context, Policy policy)
		{
			// Follows the same blocking create pattern: any server fault is thrown from Invoke,
			// and a normal return means the service accepted the request.
			Invoke("CreateInventoryVariance", new object[3] { inventoryVariance, context, policy });
		}

		public void CreateInventoryVarianceAsync(InventoryVariance inventoryVariance, Context context, Policy policy)
		{
			CreateInventoryVarianceAsync(inventoryVariance, context, policy, null);
		}

		public void CreateInventoryVarianceAsync(InventoryVariance inventoryVariance, Context context, Policy policy, object userState)
		{
			if (CreateInventoryVarianceOperationCompleted == null)
			{
				CreateInventoryVarianceOperationCompleted = OnCreateInventoryVarianceOperationCompleted;
			}
			// Uses the same operation-name and argument-order rules as the other async starts. A
			// mismatch in either would break serialization, not this method's compilation.
			InvokeAsync("CreateInventoryVariance", new object[3] { inventoryVariance, context, policy }, CreateInventoryVarianceOperationCompleted, userState);
		}

		private void OnCreateInventoryVarianceOperationCompleted(object arg)
		{
			if (this.CreateInventoryVarianceCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// The event is raised on the captured context and carries only the completion
				// status, not the created variance.
				this.CreateInventoryVarianceCompleted(this, new AsyncCompletedEventArgs(invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateInventoryTransfer", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void CreateInventoryTransfer(InventoryTransfer inventoryTransfer, Context context, Policy policy)
		{
			// The operation name, the SOAP action in the attribute and the method name all have to
			// stay in step for the request to reach the right server operation.
			Invoke("CreateInventoryTransfer", new object[3] { inventoryTransfer, context, policy });
		}

		public void CreateInventoryTransferAsync(InventoryTransfer inventoryTransfer, Context context, Policy policy)
		{
			CreateInventoryTransferAsync(inventoryTransfer, context, policy, null);
		}

		public void CreateInventoryTransferAsync(InventoryTransfer inventoryTransfer, Context context, Policy policy, object userState)
		{
			if (CreateInventoryTransferOperationCompleted == null)
			{
				CreateInventoryTransferOperationCompleted = OnCreateInventoryTransferOperationCompleted;
			}
			// Reuses the cached completion delegate after the first call, so no new delegate is
			// created for each transfer sent.
			InvokeAsync("CreateInventoryTransfer", new object[3] { inventoryTransfer, context, policy }, CreateInventoryTransferOperationCompleted, userState);
		}

		private void OnCreateInventoryTransferOperationCompleted(object arg)
		{
			if (this.CreateInventoryTransferCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// This is the last of the create handlers. From here on, handlers pass Results
				// through because the operations return data.
				this.CreateInventoryTransferCompleted(this, new AsyncCompletedEventArgs(invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedUofMScheduleKeyList", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ChangedUofMScheduleKey[] GetChangedUofMScheduleKeyList(UofMScheduleChangedKeyCriteria criteria, Context context)
		{
			// For operations with a return value, Invoke returns the response values as an object
			// array whose first element is the return value. Index 0 therefore holds the key list.
			object[] array = Invoke("GetChangedUofMScheduleKeyList", new object[2] { criteria, context });
			// A null element casts to null rather than to an empty array, so callers should test
			// the result before iterating it.
			return (ChangedUofMScheduleKey[])array[0];
		}

		public void GetChangedUofMScheduleKeyListAsync(UofMScheduleChangedKeyCriteria criteria, Context context)
		{
			GetChangedUofMScheduleKeyListAsync(criteria, context, null);
		}

		public void GetChangedUofMScheduleKeyListAsync(UofMScheduleChangedKeyCriteria criteria, Context context, object userState)
		{
			if (GetChangedUofMScheduleKeyListOperationCompleted == null)
			{
				GetChangedUofMScheduleKeyListOperationCompleted = OnGetChangedUofMScheduleKeyListOperationCompleted;
			}
			// Read operations send a two-element array of criteria and context, with no policy,
			// matching the two-parameter signature above.
			InvokeAsync("GetChangedUofMScheduleKeyList", new object[2] { criteria, context }, GetChangedUofMScheduleKeyListOperationCompleted, userState);
		}

		private void OnGetChangedUofMScheduleKeyListOperationCompleted(object arg)
		{
			if (this.GetChangedUofMScheduleKeyListCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Unlike the create handlers, this passes Results into the typed event args. That
				// is the only way the key list reaches async callers, since the Async method
				// itself returns void.
				this.GetChangedUofMScheduleKeyListCompleted(this, new GetChangedUofMScheduleKeyListCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedPriceLevelKeyList", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ChangedPriceLevelKey[] GetChangedPriceLevelKeyList(PriceLevelChangedKeyCriteria criteria, Context context)
		{
			object[] array = Invoke("GetChangedPriceLevelKeyList", new object[2] { criteria, context });
			// Same index-0 rule as the other list reads: the cast fails with InvalidCastException
			// if the first response element is not a ChangedPriceLevelKey array.
			return (ChangedPriceLevelKey[])array[0];
		}

		public void GetChangedPriceLevelKeyListAsync(PriceLevelChangedKeyCriteria criteria, Context context)
		{
			GetChangedPriceLevelKeyListAsync(criteria, context, null);
		}

		public void GetChangedPriceLevelKeyListAsync(PriceLevelChangedKeyCriteria criteria, Context context, object userState)
		{
			if (GetChangedPriceLevelKeyListOperationCompleted == null)
			{
				GetChangedPriceLevelKeyListOperationCompleted = OnGetChangedPriceLevelKeyListOperationCompleted;
			}
			// The criteria object is serialized as it is when the request is built. Changing it
			// after this call returns does not affect the request already in flight.
			InvokeAsync("GetChangedPriceLevelKeyList", new object[2] { criteria, context }, GetChangedPriceLevelKeyListOperationCompleted, userState);
		}

		private void OnGetChangedPriceLevelKeyListOperationCompleted(object arg)
		{
			if (this.GetChangedPriceLevelKeyListCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Results is handed over unopened. The typed args class receives the raw array and
				// is responsible for exposing the price-level key list.
				this.GetChangedPriceLevelKeyListCompleted(this, new GetChangedPriceLevelKeyListCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedPricingKeyList", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ChangedPricingKey[] GetChangedPricingKeyList(PricingChangedKeyCriteria criteria, Context context)
		{
			object[] array = Invoke("GetChangedPricingKeyList", new object[2] { criteria, context });
			// Returns the pricing keys from element 0. A null response element comes back as null.
			return (ChangedPricingKey[])array[0];
		}

		public void GetChangedPricingKeyListAsync(PricingChangedKeyCriteria criteria, Context context)
		{
			GetChangedPricingKeyListAsync(criteria, context, null);
		}

		public void GetChangedPricingKeyListAsync(PricingChangedKeyCriteria criteria, Context context, object userState)
		{
			if (GetChangedPricingKeyListOperationCompleted == null)
			{
				GetChangedPricingKeyListOperationCompleted = OnGetChangedPricingKeyListOperationCompleted;
			}
			// The two-argument Async overload routes here with a null userState, so both entry
			// points end in the same InvokeAsync call.
			InvokeAsync("GetChangedPricingKeyList", new object[2] { criteria, context }, GetChangedPricingKeyListOperationCompleted, userState);
		}

		private void OnGetChangedPricingKeyListOperationCompleted(object arg)
		{
			if (this.GetChangedPricingKeyListCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Raised only with subscribers present. Otherwise the retrieved pricing keys and
				// any error are discarded.
				this.GetChangedPricingKeyListCompleted(this, new GetChangedPricingKeyListCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedItemKeyList", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ChangedItemKey[] GetChangedItemKeyList(ItemChangedKeyCriteria criteria, Context context)
		{
			object[] array = Invoke("GetChangedItemKeyList", new object[2] { criteria, context });
			// Blocks until the item key list arrives. A fault is thrown here, whereas the async
			// form reports it through Error.
			return (ChangedItemKey[])array[0];
		}

		public void GetChangedItemKeyListAsync(ItemChangedKeyCriteria criteria, Context context)
		{
			GetChangedItemKeyListAsync(criteria, context, null);
		}

		public void GetChangedItemKeyListAsync(ItemChangedKeyCriteria criteria, Context context, object userState)
		{
			if (GetChangedItemKeyListOperationCompleted == null)
			{
				GetChangedItemKeyListOperationCompleted = OnGetChangedItemKeyListOperationCompleted;
			}
			// The argument order here must match GetChangedItemKeyList's parameters: criteria
			// first, then context.
			InvokeAsync("GetChangedItemKeyList", new object[2] { criteria, context }, GetChangedItemKeyListOperationCompleted, userState);
		}

		private void OnGetChangedItemKeyListOperationCompleted(object arg)
		{
			if (this.GetChangedItemKeyListCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Wraps Results, Error, Cancelled and UserState, in that order, into the typed
				// args for the item key list.
				this.GetChangedItemKeyListCompleted(this, new GetChangedItemKeyListCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPlannedOrderByKey", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public PlannedOrder GetPlannedOrderByKey(PlannedOrderKey key, Context context)
		{
			object[] array = Invoke("GetPlannedOrderByKey", new object[2] { key, context });
			// This returns a single PlannedOrder, so the cast is to the entity type rather than an
			// array. A null element yields null.
			return (PlannedOrder)array[0];
		}

		public void GetPlannedOrderByKeyAsync(PlannedOrderKey key, Context context)
		{
			GetPlannedOrderByKeyAsync(key, context, null);
		}

		public void GetPlannedOrderByKeyAsync(PlannedOrderKey key, Context context, object userState)
		{
			if (GetPlannedOrderByKeyOperationCompleted == null)
			{
				GetPlannedOrderByKeyOperationCompleted = OnGetPlannedOrderByKeyOperationCompleted;
			}
			// The key and context go out in the same order as the blocking method's parameters,
			// which the wrapped serializer depends on.
			InvokeAsync("GetPlannedOrderByKey", new object[2] { key, context }, GetPlannedOrderByKeyOperationCompleted, userState);
		}

		private void OnGetPlannedOrderByKeyOperationCompleted(object arg)
		{
			if (this.GetPlannedOrderByKeyCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Carries the single planned order back in Results. Subscribers should read it
				// only when Error is null and Cancelled is false.
				this.GetPlannedOrderByKeyCompleted(this, new GetPlannedOrderByKeyCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPlannedOrderList", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public PlannedOrderSummary[] GetPlannedOrderList(PlannedOrderCriteria criteria, Context context)
		{
			object[] array = Invoke("GetPlannedOrderList", new object[2] { criteria, context });
			// The first response element is cast to a PlannedOrderSummary array, and a null
			// element casts to null.
			return (PlannedOrderSummary[])array[0];
		}

		public void GetPlannedOrderListAsync(PlannedOrderCriteria criteria, Context context)
		{
			GetPlannedOrderListAsync(criteria, context, null);
		}

		public void GetPlannedOrderListAsync(PlannedOrderCriteria criteria, Context context, object userState)
		{
			if (GetPlannedOrderListOperationCompleted == null)
			{
				GetPlannedOrderListOperationCompleted = OnGetPlannedOrderListOperationCompleted;
			}
			// Uses its own cached callback field, so planned-order list completions never raise
			// another operation's event.
			InvokeAsync("GetPlannedOrderList", new object[2] { criteria, context }, GetPlannedOrderListOperationCompleted, userState);
		}

		private void OnGetPlannedOrderListOperationCompleted(object arg)
		{
			if (this.GetPlannedOrderListCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Delivers the summaries through the typed args built from Results. Without a
				// subscriber they are discarded.
				this.GetPlannedOrderListCompleted(this, new GetPlannedOrderListCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetVendorPlannedOrderByKey", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public VendorPlannedOrder GetVendorPlannedOrderByKey(PlannedOrderKey key, Context context)
		{
			object[] array = Invoke("GetVendorPlannedOrderByKey", new object[2] { key, context });
			// Takes the same PlannedOrderKey type as GetPlannedOrderByKey but calls the vendor
			// operation, so the result is cast to VendorPlannedOrder.
			return (VendorPlannedOrder)array[0];
		}

		public void GetVendorPlannedOrderByKeyAsync(PlannedOrderKey key, Context context)
		{
			GetVendorPlannedOrderByKeyAsync(key, context, null);
		}

		public void GetVendorPlannedOrderByKeyAsync(PlannedOrderKey key, Context context, object userState)
		{
			if (GetVendorPlannedOrderByKeyOperationCompleted == null)
			{
				GetVendorPlannedOrderByKeyOperationCompleted = OnGetVendorPlannedOrderByKeyOperationCompleted;
			}
			// The string must name the vendor operation. Reusing GetPlannedOrderByKey here would
			// send the same key to a different server operation.
			InvokeAsync("GetVendorPlannedOrderByKey", new object[2] { key, context }, GetVendorPlannedOrderByKeyOperationCompleted, userState);
		}

		private void OnGetVendorPlannedOrderByKeyOperationCompleted(object arg)
		{
			if (this.GetVendorPlannedOrderByKeyCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// The raw Results go into the vendor-specific typed args, keeping the vendor order
				// separate from the plain planned-order event.
				this.GetVendorPlannedOrderByKeyCompleted(this, new GetVendorPlannedOrderByKeyCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetVendorPlannedOrderList", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public VendorPlannedOrderSummary[] GetVendorPlannedOrderList(VendorPlannedOrderCriteria criteria, Context context)
		{
			object[] array = Invoke("GetVendorPlannedOrderList", new object[2] { criteria, context });
			// Same cast-from-index-0 rule: a VendorPlannedOrderSummary array, or null if the
			// element is null.
			return (VendorPlannedOrderSummary[])array[0];
		}

		public void GetVendorPlannedOrderListAsync(VendorPlannedOrderCriteria criteria, Context context)
		{
			GetVendorPlannedOrderListAsync(criteria, context, null);
		}

		public void GetVendorPlannedOrderListAsync(VendorPlannedOrderCriteria criteria, Context context, object userState)
		{
			if (GetVendorPlannedOrderListOperationCompleted == null)
			{
				GetVendorPlannedOrderListOperationCompleted = OnGetVendorPlannedOrderListOperationCompleted;
			}
			// The vendor criteria and context are serialized in parameter order, just as in the
			// blocking call.
			InvokeAsync("GetVendorPlannedOrderList", new object[2] { criteria, context }, GetVendorPlannedOrderListOperationCompleted, userState);
		}

		private void OnGetVendorPlannedOrderListOperationCompleted(object arg)
		{
			if (this.GetVendorPlannedOrderListCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Raises the vendor planned-order list event with the raw Results, or does nothing
				// if no handler is attached.
				this.GetVendorPlannedOrderListCompleted(this, new GetVendorPlannedOrderListCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://schemas.microsoft.com/dynamics/gp/2006/01/GetManufacturingOrderByKey", RequestNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace = "http://schemas.microsoft.com/dynamics/gp/2006/01", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ManufacturingOrder GetManufacturingOrderByKey(ManufacturingOrderDocumentKey key, Context context)
		{
			object[] array = Invoke("GetManufacturingOrderByKey", new object[2] { key, context });
			// Looks up one manufacturing order by its document key. The cast applies to element 0,
			// and a null element returns null.
			return (ManufacturingOrder)array[0];
		}

		public void GetManufacturingOrderByKeyAsync(ManufacturingOrderDocumentKey key, Context context)
		{
			GetManufacturingOrderByKeyAsync(key, context, null);
		}

		public void GetManufacturingOrderByKeyAsync(ManufacturingOrderDocumentKey key, Context context, object userState)
		{
			if (GetManufacturingOrderByKeyOperationCompleted == null)
			{
				GetManufacturingOrderByKeyOperationCompleted = OnGetManufacturingOrderByKeyOperationCompleted;
			}
			// Caches its completion delegate on first use, like every other async start in this
			// class.
			InvokeAsync("GetManufacturingOrderByKey", new object[2] { key, context }, GetManufacturingOrderByKeyOperationCompleted, userState);
		}

		private void OnGetManufacturingOrderByKeyOperationCompleted(object arg)
		{
			if (this.GetManufacturingOrderByKeyCompleted != null)
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeCompletedEventArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
				// Hands Results, the error state and userState to the typed manufacturing-order
				// args for subscribers.
				this.GetManufacturingOrderByKeyCompleted(this, new GetManufacturingOrderByKeyCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}
	}
}
