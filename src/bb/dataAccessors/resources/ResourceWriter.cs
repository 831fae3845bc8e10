namespace bb.dataAccessors.resources {
	/// <summary>
	/// Changes the player's resources, player.resources.&lt;id&gt;. The premium currency is the
	/// resource "real"; a regular resource the player lacks may be bought with it, at
	/// resourcesDef.exchangeRates.&lt;id&gt; premium per unit. Each change is noted on the
	/// analytics event of its transaction.
	/// </summary>
	public class ResourceWriter : global::haxe.lang.HxObject {
		public ResourceWriter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ResourceWriter(global::data.DataStorage storage, global::data.DefAccessor defs, global::bb.dataAccessors.resources.LimitQueries limits) {
			this.storage = storage;
			this.defs = defs;
			this.limits = limits;
		}
		
		
		public static string PREMIUM = "real";
		
		public global::data.DataStorage storage;
		
		public global::data.DefAccessor defs;
		
		public global::bb.dataAccessors.resources.LimitQueries limits;
		
		int amount(string id) {
			return global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "player"), "resources"), id));
		}
		
		
		void change(string id, int delta, global::elravan.analytic.events.StatEvent @event) {
			this.storage._set(new global::haxe.root.Array(new object[]{"player", "resources", id}), ( this.amount(id) + delta ));
			if (( @event != null )) {
				object changes = global::haxe.root.Reflect.field(@event.@params, "change");
				if (( changes == null )) {
					changes = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
					global::haxe.root.Reflect.setField(@event.@params, "change", changes);
				}
				
				global::haxe.root.Reflect.setField(changes, id, ( global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(changes, id)) + delta ));
			}
			
		}
		
		
		/// <summary>
		/// Takes the cost from the player's resources. What the player lacks is refused, or with
		/// spendReal bought with premium currency; nothing changes when the cost cannot be paid.
		/// </summary>
		public virtual void spendResources(object cost, object spendReal, global::elravan.analytic.events.StatEvent @event) {
			global::haxe.root.Array ids = global::haxe.root.Reflect.fields(cost);
			int premium = 0;
			for (int i = 0; ( i < ids.length ); i++) {
				string id = global::haxe.lang.Runtime.toString(ids[i]);
				int lacking = ( global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(cost, id)) - this.amount(id) );
				if (( lacking > 0 )) {
					object rate = global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.defs.get_resourcesDef(), "exchangeRates"), id);
					if (( ! (global::haxe.lang.Runtime.toBool(spendReal)) || ( rate == null ) )) {
						throw global::haxe.lang.HaxeException.wrap(( "Not enough " + id ));
					}
					
					premium += ((int) (global::System.Math.Ceiling(( lacking * global::haxe.lang.Runtime.toDouble(rate) ))) );
				}
				
			}
			
			if (( premium > this.amount(global::bb.dataAccessors.resources.ResourceWriter.PREMIUM) )) {
				throw global::haxe.lang.HaxeException.wrap(( "Not enough " + global::bb.dataAccessors.resources.ResourceWriter.PREMIUM ));
			}
			
			for (int i = 0; ( i < ids.length ); i++) {
				string id = global::haxe.lang.Runtime.toString(ids[i]);
				this.change(id, ( - (global::System.Math.Min(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(cost, id)), this.amount(id))) ), @event);
			}
			
			if (( premium > 0 )) {
				this.change(global::bb.dataAccessors.resources.ResourceWriter.PREMIUM, ( - (premium) ), @event);
			}
			
		}
		
		
		public virtual void spendReal(int amount, global::elravan.analytic.events.StatEvent @event) {
			this.spendResources(global::haxe.root._DynamicObject.DynamicObject_Impl_.make(global::bb.dataAccessors.resources.ResourceWriter.PREMIUM, amount), false, @event);
		}
		
		
		/// <summary>
		/// Gives the resources back in full, whatever the storage limits.
		/// </summary>
		public virtual void refundResources(object res, global::bb.data.ResourceChangeReason reason, global::elravan.analytic.events.StatEvent @event) {
			global::haxe.root.Array ids = global::haxe.root.Reflect.fields(res);
			for (int i = 0; ( i < ids.length ); i++) {
				string id = global::haxe.lang.Runtime.toString(ids[i]);
				this.change(id, global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(res, id)), @event);
			}
			
			global::haxe.root.Reflect.setField(@event.@params, "reason", reason.toString());
		}
		
		
		/// <summary>
		/// Adds as much of the amount as the storage limit leaves room for; gives back what was stored.
		/// </summary>
		public virtual int addOneResource(string resId, int amount, global::elravan.analytic.events.StatEvent @event) {
			object room = this.limits.getRemainingCapacity(resId);
			int stored = ( (( room == null )) ? (amount) : (global::System.Math.Max(0, global::System.Math.Min(amount, global::haxe.lang.Runtime.toInt(room)))) );
			this.change(resId, stored, @event);
			return stored;
		}
		
		
		public virtual object addResources(object res, global::elravan.analytic.events.StatEvent @event) {
			object added = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Array ids = global::haxe.root.Reflect.fields(res);
			for (int i = 0; ( i < ids.length ); i++) {
				string id = global::haxe.lang.Runtime.toString(ids[i]);
				global::haxe.root.Reflect.setField(added, id, this.addOneResource(id, global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(res, id)), @event));
			}
			
			return added;
		}
		
		
	}
	
	
	/// <summary>
	/// Storage limits of resources, resourcesDef.limits.&lt;id&gt;; a resource without one is unlimited.
	/// </summary>
	public class LimitQueries : global::haxe.lang.HxObject {
		public LimitQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public LimitQueries(global::data.DataStorage storage, global::data.DefAccessor defs) {
			this.storage = storage;
			this.defs = defs;
		}
		
		
		public global::data.DataStorage storage;
		
		public global::data.DefAccessor defs;
		
		public virtual object getResourceLimit(string resId) {
			object limit = global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.defs.get_resourcesDef(), "limits"), resId);
			return ( (( limit == null )) ? (null) : global::haxe.lang.Runtime.toInt(limit));
		}
		
		
		/// <summary>
		/// The room left under the limit, or null when there is no limit.
		/// </summary>
		public virtual object getRemainingCapacity(string resId) {
			object limit = this.getResourceLimit(resId);
			return ( (( limit == null )) ? (null) : (global::haxe.lang.Runtime.toInt(limit) - global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "player"), "resources"), resId))));
		}
		
		
	}
}
