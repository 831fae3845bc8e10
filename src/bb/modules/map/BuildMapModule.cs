/*
 * Places, finishes and cancels map buildings, charging or refunding the resources in each
 * building's first-level build data. Each call first resolves the per-location map queries from
 * the location type, then reads the item definition, then checks restrictions and updates
 * resources, map, squads and experience through the injected writers. It ends by queuing game
 * events and sending analytics. Each analytics event is created up front and passed to the
 * resource writer, but it is sent only at the end, so a call that throws part-way sends nothing.
 * startCreateItem must run before finishCreateItem or abortCreateItem can find the item by id.
 */
namespace bb.modules.map
{
	using bb.analytic;
	using bb.data;
	using bb.dataAccessors.builders;
	using bb.dataAccessors.map;
	using bb.dataAccessors.market;
	using bb.dataAccessors.player;
	using bb.dataAccessors.resources;
	using bb.dataAccessors.squads;
	using bb.events;
	using bb.restrictions;
	using haxe.lang;
	using haxe.root;
	using elravan.analytic;
	using elravan.analytic.events;
	using elravan.analytic.events.resourcechange;
	
	public class BuildMapModule : HxObject
	{
		/// <summary>
		/// Leaves every dependency field null, so the instance cannot serve a build call until the
		/// fields are assigned, for example through __hx_setField.
		/// </summary>
		public BuildMapModule(EmptyObject empty)
		{

		}

		/// <summary>
		/// Delegates to the static initializer so the same field assignments can be reused on an
		/// instance that already exists.
		/// </summary>
		public BuildMapModule(CommandTimeProvider time, StatProvider stat, IEventQueue events, ResourceWriter resourcesWriter, MapWriter mapWriter, SquadWriter squadWriter, PlayerWriter playerWriter, BuildersQueries builderQueries, MapsQueries mapsQueries, ResourceExchangeQueries resourceExchangeModule, RestrictionsQueries restrictionsQueries, MarketQueries marketQueries)
		{
			__hx_ctor_bb_modules_map_BuildMapModule(this, time, stat, events, resourcesWriter, mapWriter, squadWriter, playerWriter, builderQueries, mapsQueries, resourceExchangeModule, restrictionsQueries, marketQueries);
		}

		/// <summary>
		/// Copies each dependency into its field; the resourceExchangeModule argument is stored as
		/// resourceExchangeQueries.
		/// </summary>
		protected static void __hx_ctor_bb_modules_map_BuildMapModule(BuildMapModule __hx_this, CommandTimeProvider time, StatProvider stat, IEventQueue events, ResourceWriter resourcesWriter, MapWriter mapWriter, SquadWriter squadWriter, PlayerWriter playerWriter, BuildersQueries builderQueries, MapsQueries mapsQueries, ResourceExchangeQueries resourceExchangeModule, RestrictionsQueries restrictionsQueries, MarketQueries marketQueries)
		{
			__hx_this.stat = stat;
			__hx_this.time = time;
			__hx_this.events = events;
			__hx_this.playerWriter = playerWriter;
			__hx_this.resourcesWriter = resourcesWriter;
			__hx_this.mapWriter = mapWriter;
			__hx_this.squadWriter = squadWriter;
			__hx_this.builderQueries = builderQueries;
			__hx_this.mapsQueries = mapsQueries;
			__hx_this.resourceExchangeQueries = resourceExchangeModule;
			__hx_this.restrictionsQueries = restrictionsQueries;
			__hx_this.marketQueries = marketQueries;
		}
		
		
		/// <summary>
		/// Begins building a new item of definition itemDefId at cell (x, y) on the map of location
		/// type. The checks and the limit test come before resources are spent.
		/// </summary>
		public virtual void startCreateItem(string type, string itemDefId, bool spendReal, int x, int y)
		{
			// The build data always comes from levels[0] of the definition, so the first level's
			// cost and duration apply whatever the item later becomes.
			object buildData = Runtime.getField(((Array) Runtime.getField(Reflect.field(Runtime.getField(this.mapsQueries.defs.get_map(), "items", 1108126720, true), itemDefId), "levels", 609205871, true)).__get(0), "buildData", 1654623352, true);
			if (buildData == null)
			{
				throw HaxeException.wrap("Value is null! (at src/bb/modules/map/BuildMapModule.hx:66: characters 25-100)");
			}

			// A duration that is not greater than zero, such as 0 or a negative value, means the
			// item appears at once and needs no builder. A duration of 30 means a timed build.
			bool startImmediately = !(Runtime.getField_f(buildData, "duration", 344854356, true) > 0d);
			// The builder check is skipped for instant builds, so an instant item can be placed
			// even while every builder is busy. The message means that no builders are free.
			if (!this.builderQueries.hasFreeBuilders(this.time.commandTime) && !startImmediately)
			{
				throw HaxeException.wrap("нет свободных строителей");
			}

			object itemDef = Reflect.field(Runtime.getField(this.mapsQueries.defs.get_map(), "items", 1108126720, true), itemDefId);
			object level = ((Array) Runtime.getField(itemDef, "levels", 609205871, true)).__get(0);
			object buildData1 = Runtime.getField(level, "buildData", 1654623352, true);
			if (buildData1 == null)
			{
				throw HaxeException.wrap("Value is null! (at src/bb/modules/map/BuildMapModule.hx:72: characters 25-70)");
			}

			object restriction = Runtime.getField(buildData1, "restriction", 996864012, true);
			{
				bool condition = restriction != null;
				if (condition)
				{
					// Calls ensureRestricted through a dynamic closure with the definition's
					// restriction object. Only definitions that carry a restriction are checked.
					new Closure(this.restrictionsQueries, "ensureRestricted", 872037881).__hx_invoke1_o(default(double), restriction);
				}
			}

			// Any non-null limit result stops the build. The message says the build limit for this
			// building has been reached.
			object limitRestriction = this.mapsQueries.getLimitRestriction(type, itemDefId);
			if (limitRestriction != null)
			{
				throw HaxeException.wrap("Лимит постройки данного здания исчерпан");
			}
			BuildingStartTransactionEvent startTransactionEvent = new BuildingStartTransactionEvent(itemDefId, this.stat.statModel, this.time.commandTime);
			// Spends the first-level cost. spendReal is passed through to the resource writer,
			// together with the analytics event.
			this.resourcesWriter.spendResources(Runtime.getField(buildData1, "cost", 1103412813, true), spendReal, startTransactionEvent);
			object placement = this.mapsQueries.getPlacement(type, itemDef, x, y);
			// The location type selects a per-location MapQueries. An unknown type gives null,
			// which is turned into an "unknown location type" error.
			MapQueries mapQueries = ((MapQueries) Reflect.field(this.mapsQueries.maps.queries, type));
			if (mapQueries == null)
			{
				throw HaxeException.wrap(Runtime.concat("Неизвестный location type = ", type));
			}
			// The new item's id comes from the location's map queries before anything is written
			// to the map.
			int itemId = mapQueries.calculateNextItemId();
			if (!startImmediately)
			{
				// A timed build runs from commandTime to commandTime plus duration. With
				// commandTime 1000 and duration 30, the item is written as in progress until 1030.
				this.mapWriter.startCreateItem(type, itemId, itemDefId, placement, this.time.commandTime, this.time.commandTime + Runtime.getField_f(buildData1, "duration", 344854356, true));
			}
			else
			{
				// An instant build is written directly as a finished map item at commandTime.
				this.mapWriter.setMapItem(type, itemId, itemDefId, placement, this.time.commandTime);
			}
			this.stat.sendEvent(startTransactionEvent);
		}
		
		
		/// <summary>
		/// Completes the pending build of itemId. When spendReal is true, it first charges for the
		/// time still remaining.
		/// </summary>
		public virtual void finishCreateItem(string type, int itemId, bool spendReal)
		{
			MapQueries mapQueries = ((MapQueries) Reflect.field(this.mapsQueries.maps.queries, type));
			if (mapQueries == null)
			{
				throw HaxeException.wrap(Runtime.concat("Неизвестный location type = ", type));
			}
			object item = mapQueries.getItem(itemId);
			// The item's defId selects its definition, and that definition's first level supplies
			// the build data used for speed-up cost and experience.
			string defId = Runtime.toString(Runtime.getField(item, "defId", 1461859584, true));
			object itemDef = Reflect.field(Runtime.getField(this.mapsQueries.defs.get_map(), "items", 1108126720, true), defId);
			object level = ((Array) Runtime.getField(itemDef, "levels", 609205871, true)).__get(0);
			object buildData = Runtime.getField(level, "buildData", 1654623352, true);
			if (buildData == null)
			{
				throw HaxeException.wrap("Value is null! (at src/bb/modules/map/BuildMapModule.hx:96: characters 25-74)");
			}

			if (spendReal)
			{
				BuildingSpeedupTransactionEvent analyticEvent = new BuildingSpeedupTransactionEvent(Runtime.toString(Runtime.getField(item, "defId", 1461859584, true)), this.stat.statModel, this.time.commandTime);
				ResourceExchangeQueries exchangeQueries = this.resourceExchangeQueries;
				// The item's state must carry an endTime. A missing endTime throws before any
				// charge is made.
				object endTimeValue = Runtime.getField(Runtime.getField(item, "state", 67859985, true), "endTime", 790726024, true);
				double endTime = default(double);
				if (endTimeValue != null)
				{
					endTime = Runtime.toDouble(endTimeValue);
				}
				else
				{
					throw HaxeException.wrap("Value is null! (at src/bb/modules/map/BuildMapModule.hx:99: characters 70-95)");
				}

				// The cost is derived from the remaining time, with the full duration and the
				// "upgrade" key passed alongside. With endTime 1030 and commandTime 1000,
				// exchangeTime receives 30 as the remaining time.
				int realCost = exchangeQueries.exchangeTime(endTime - this.time.commandTime, Runtime.getField_f(buildData, "duration", 344854356, true), "upgrade");
				this.resourcesWriter.spendReal(realCost, analyticEvent);
				this.stat.sendEvent(analyticEvent);
			}

			// Items with defId "trainingGround" are finished through the squad-aware writer
			// method, which also receives the definition.
			if (Runtime.toString(Runtime.getField(item, "defId", 1461859584, true)) == "trainingGround")
			{
				this.mapWriter.finishCreateSquadItem(itemDef, type, item, spendReal, this.time.commandTime);
			}
			else
			{
				this.mapWriter.finishCreateItem(type, item, spendReal, this.time.commandTime);
			}
			// Experience is granted only when the build data has an exp value. It is converted to
			// an int before being added.
			object exp = Runtime.getField(buildData, "exp", 5049501, true);
			
			if (exp != null)
			{
				this.playerWriter.addExp(Runtime.toInt(exp));
			}
			// A finished training ground also creates a squad tied to the same item id and
			// location type.
			if (Runtime.toString(Runtime.getField(item, "defId", 1461859584, true)) == "trainingGround")
			{
				this.squadWriter.createSquad(itemId, type, "trainingGroundSquad");
			}
			// Looks up the market entry for the defId, then reads that entry's category for the
			// category count below.
			string itemDef1 = this.marketQueries.getItem(Runtime.toString(Runtime.getField(item, "defId", 1461859584, true)));
			string category = Runtime.toString(Runtime.getField(this.marketQueries.getMapItem(itemDef1), "category", 762063614, true));
			string defId_1 = Runtime.toString(Runtime.getField(item, "defId", 1461859584, true));
			object byDefId = null;
			// Counts are read after the item has been finished by the map writer. Each count is
			// packed with its key, the defId or the category, into a dynamic object for the event.
			int byDefIdCount = this.mapsQueries.getItemsCount(type, Runtime.toString(Runtime.getField(item, "defId", 1461859584, true)));
			byDefId = new DynamicObject(new int[]{23515}, new object[]{defId_1}, new int[]{1248019663}, new double[]{byDefIdCount});
			
			object byCategory = null;
			int byCategoryCount = this.mapsQueries.getItemsCountByMarketCategory(type, category);
			byCategory = new DynamicObject(new int[]{762063614}, new object[]{category}, new int[]{1248019663}, new double[]{byCategoryCount});
			
			// Pushes the BuildMapItem game event with the item id and both count records. The
			// analytics event follows and is given the item's level plus one.
			this.events.push(Event.BuildMapItem(itemId, byDefId, byCategory));
			this.stat.sendEvent(new BuildingUpgradeFinishEvent(Runtime.toString(Runtime.getField(item, "defId", 1461859584, true)), ((int) Runtime.getField_f(item, "level", 1919096196, true)) + 1, ((StatContextBase) (this.stat.statModel)), this.time.commandTime));
		}
		
		
		/// <summary>
		/// Cancels a pending build of itemId. The full first-level cost is refunded, then the item
		/// is aborted on the map.
		/// </summary>
		public virtual void abortCreateItem(string type, int itemId)
		{
			MapQueries mapQueries = ((MapQueries) Reflect.field(this.mapsQueries.maps.queries, type));
			if (mapQueries == null)
			{
				throw HaxeException.wrap(Runtime.concat("Неизвестный location type = ", type));
			}

			object item = mapQueries.getItem(itemId);
			// The abort analytics event is created before the refund so the resource writer can
			// record it. It is sent only after the map change and the game event.
			BuildingAbortTransactionEvent abortTransactionEvent = new BuildingAbortTransactionEvent(Runtime.toString(Runtime.getField(item, "defId", 1461859584, true)), this.stat.statModel, this.time.commandTime);
			string defId = Runtime.toString(Runtime.getField(item, "defId", 1461859584, true));
			object itemDef = Reflect.field(Runtime.getField(this.mapsQueries.defs.get_map(), "items", 1108126720, true), defId);
			object level = ((Array) Runtime.getField(itemDef, "levels", 609205871, true)).__get(0);
			object buildData = Runtime.getField(level, "buildData", 1654623352, true);
			if (buildData == null)
			{
				throw HaxeException.wrap("Value is null! (at src/bb/modules/map/BuildMapModule.hx:129: characters 25-101)");
			}

			// The refund reason names the item's defId, and the refunded amount is the same
			// first-level cost that startCreateItem spent.
			this.resourcesWriter.refundResources(Runtime.getField(buildData, "cost", 1103412813, true), ResourceChangeReason.ItemCreateAbort(Runtime.toString(Runtime.getField(item, "defId", 1461859584, true))), abortTransactionEvent);
			this.mapWriter.abortCreateItem(type, item, this.time.commandTime);
			this.events.push(Event.AbortBuildMapItem(Runtime.toString(Runtime.getField(item, "defId", 1461859584, true))));
			this.stat.sendEvent(abortTransactionEvent);
		}

		/// <summary>
		/// Provides statModel for building analytics events and sendEvent for sending them.
		/// </summary>
		public StatProvider stat;

		/// <summary>
		/// commandTime serves as the current time for every build step and as the start of timed
		/// builds.
		/// </summary>
		public CommandTimeProvider time;

		/// <summary>
		/// Queue that receives the BuildMapItem and AbortBuildMapItem game events.
		/// </summary>
		public IEventQueue events;

		public ResourceWriter resourcesWriter;

		public MapWriter mapWriter;

		public SquadWriter squadWriter;

		public PlayerWriter playerWriter;

		public BuildersQueries builderQueries;

		/// <summary>
		/// Provides the definitions map, the per-location map queries, placement checks and item
		/// counts.
		/// </summary>
		public MapsQueries mapsQueries;

		public ResourceExchangeQueries resourceExchangeQueries;

		public RestrictionsQueries restrictionsQueries;

		public MarketQueries marketQueries;
		
		/// <summary>
		/// Reflective field read keyed by hash. Each method name yields a Closure bound to this
		/// instance, and unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1281090516:
				{
					return this.stat;
				}
				
				case 1291635725:
				{
					return this.time;
				}
				
				case 376065817:
				{
					return this.events;
				}
				
				case 161062008:
				{
					return this.resourcesWriter;
				}
				
				case 1623536239:
				{
					return this.mapWriter;
				}
				
				case 1243087117:
				{
					return this.squadWriter;
				}
				
				case 2044163316:
				{
					return this.playerWriter;
				}
				
				case 1856456587:
				{
					return this.builderQueries;
				}
				
				case 425788367:
				{
					return this.mapsQueries;
				}
				
				case 1487639637:
				{
					return this.resourceExchangeQueries;
				}
				
				case 252223:
				{
					return this.restrictionsQueries;
				}
				
				case 1710404362:
				{
					return this.marketQueries;
				}
				
				case 210242865:
				{
					return new Closure(this, "startCreateItem", 210242865);
				}
				
				case 1831506018:
				{
					return new Closure(this, "finishCreateItem", 1831506018);
				}
				
				case 858640895:
				{
					return new Closure(this, "abortCreateItem", 858640895);
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}

		/// <summary>
		/// Dynamic call by hash. Arguments are converted by position to each method's parameter
		/// types. Because all three methods return nothing, a handled call returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			switch (hash)
			{
				case 210242865:
				{
					this.startCreateItem(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toBool(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]), global::haxe.lang.Runtime.toInt(dynargs[4]));
					
					break;
				}
				
				case 1831506018:
				{
					this.finishCreateItem(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toBool(dynargs[2]));
					
					break;
				}
				
				case 858640895:
				{
					this.abortCreateItem(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					
					break;
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}

		/// <summary>
		/// Reflective field write. The value is cast to the field's type, so a value of the wrong
		/// type throws an InvalidCastException, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1710404362:
				{
					this.marketQueries = ((MarketQueries) (value) );
					return value;
				}
				
				case 252223:
				{
					this.restrictionsQueries = ((RestrictionsQueries) (value) );
					return value;
				}
				
				case 1487639637:
				{
					this.resourceExchangeQueries = ((ResourceExchangeQueries) (value) );
					return value;
				}
				
				case 425788367:
				{
					this.mapsQueries = ((MapsQueries) (value) );
					return value;
				}
				
				case 1856456587:
				{
					this.builderQueries = ((BuildersQueries) (value) );
					return value;
				}
				
				case 2044163316:
				{
					this.playerWriter = ((PlayerWriter) (value) );
					return value;
				}
				
				case 1243087117:
				{
					this.squadWriter = ((SquadWriter) (value) );
					return value;
				}
				
				case 1623536239:
				{
					this.mapWriter = ((MapWriter) (value) );
					return value;
				}
				
				case 161062008:
				{
					this.resourcesWriter = ((ResourceWriter) (value) );
					return value;
				}
				
				case 376065817:
				{
					this.events = ((IEventQueue) (value) );
					return value;
				}
				
				case 1291635725:
				{
					this.time = ((CommandTimeProvider) (value) );
					return value;
				}
				
				case 1281090516:
				{
					this.stat = ((StatProvider) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}

		/// <summary>
		/// Adds this class's field names to the array, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array baseArr)
		{
			baseArr.push("marketQueries");
			baseArr.push("restrictionsQueries");
			baseArr.push("resourceExchangeQueries");
			baseArr.push("mapsQueries");
			baseArr.push("builderQueries");
			baseArr.push("playerWriter");
			baseArr.push("squadWriter");
			baseArr.push("mapWriter");
			baseArr.push("resourcesWriter");
			baseArr.push("events");
			baseArr.push("time");
			baseArr.push("stat");
			base.__hx_getFields(baseArr);
		}
	}
}
