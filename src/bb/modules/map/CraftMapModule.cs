/*
 * Runs the crafting lifecycle of map items and the payout of idle lab generators, working on item
 * records found through per-type map queries and changed through mapWriter and resourcesWriter. A
 * craft starts in startCraft, which spends the recipe materials for the item's level and records
 * start and end times. It then goes either to abortCraft, which refunds those materials, or to
 * finishCraftState, which hands the level's produced resources to mapWriter. finishCraftState is
 * reached early through speedUpCraft for a real-currency price, or on time through the
 * updateLabCraftState scan. collectCraft then adds the item's pending resourceToCollect and keeps
 * any remainder on the item. The clock for these steps is time.commandTime, and the start, abort,
 * speed-up and collect operations each build an analytics event, pass it to the resource writer
 * and send it through stat.
 */
namespace bb.modules.map {
    /// <summary>
    /// Keeps no state of its own beyond its twelve collaborator fields. Item and recipe records are
    /// plain dynamic objects whose fields are read by name through haxe.lang.Runtime, so a missing
    /// field shows up as null rather than as a type error.
    /// </summary>
    public class CraftMapModule : haxe.lang.HxObject {
        /// <summary>
        /// Builds an instance without running the field setup, so every collaborator stays null
        /// until it is assigned, for example through __hx_setField; calling a craft method before
        /// then dereferences null.
        /// </summary>
        public CraftMapModule(haxe.lang.EmptyObject empty) {
        }
        
        /// <summary>
        /// Delegates to the static initializer below, which is the one place the collaborator
        /// fields are assigned.
        /// </summary>
        public CraftMapModule(bb.modules.map.CommandTimeProvider time, bb.analytic.StatProvider stat, bb.events.IEventQueue events, bb.dataAccessors.resources.ResourceWriter resourcesWriter, bb.dataAccessors.map.MapWriter mapWriter, bb.dataAccessors.map.MapsQueries mapsQueries, bb.dataAccessors.map.LabQueries labQueries, bb.dataAccessors.resources.ResourceExchangeQueries exchangeQueries, bb.dataAccessors.TabBuffQueries tabBuffQueries, bb.dataAccessors.resources.LimitQueries limitQueries, bb.restrictions.RestrictionsQueries restrictions, bb.dataAccessors.generators.MapsGeneratorQueries mapGenerator) {
            bb.modules.map.CraftMapModule.__hx_ctor_bb_modules_map_CraftMapModule(this, time, stat, events, resourcesWriter, mapWriter, mapsQueries, labQueries, exchangeQueries, tabBuffQueries, limitQueries, restrictions, mapGenerator);
        }
        
        /// <summary>
        /// Stores each argument as given, with no null checks. A null collaborator is only noticed
        /// when a method first uses it.
        /// </summary>
        protected static void __hx_ctor_bb_modules_map_CraftMapModule(bb.modules.map.CraftMapModule __hx_this, bb.modules.map.CommandTimeProvider time, bb.analytic.StatProvider stat, bb.events.IEventQueue events, bb.dataAccessors.resources.ResourceWriter resourcesWriter, bb.dataAccessors.map.MapWriter mapWriter, bb.dataAccessors.map.MapsQueries mapsQueries, bb.dataAccessors.map.LabQueries labQueries, bb.dataAccessors.resources.ResourceExchangeQueries exchangeQueries, bb.dataAccessors.TabBuffQueries tabBuffQueries, bb.dataAccessors.resources.LimitQueries limitQueries, bb.restrictions.RestrictionsQueries restrictions, bb.dataAccessors.generators.MapsGeneratorQueries mapGenerator) {
            __hx_this.time = time;
            __hx_this.stat = stat;
            __hx_this.events = events;
            __hx_this.resourcesWriter = resourcesWriter;
            __hx_this.mapWriter = mapWriter;
            __hx_this.mapsQueries = mapsQueries;
            __hx_this.labQueries = labQueries;
            __hx_this.exchangeQueries = exchangeQueries;
            __hx_this.tabBuffQueries = tabBuffQueries;
            __hx_this.limitQueries = limitQueries;
            __hx_this.restrictions = restrictions;
            __hx_this.mapGenerator = mapGenerator;
        }
        
        
        public virtual void startCraft(string type, string recipeId, int itemId, bool spendReal) {
            // Pays out the reserved lab generators at the current command time before any
            // materials are spent. It runs before the type lookup, so this payout happens even
            // when the lookup below then throws.
            this.collectMaterials();
            bb.dataAccessors.map.MapQueries @map;
            // The map accessor is looked up by field name on maps.queries. A type with no matching
            // field gives null, which is turned into an exception at once.
            @map = ((bb.dataAccessors.map.MapQueries) (global::haxe.root.Reflect.field(this.mapsQueries.maps.queries, type)) );
            if (( @map == null )) {
                throw haxe.lang.HaxeException.wrap((("Неизвестный location type = " + type)));
            }
            object @item = @map.getItem(itemId);
            object recipe = this.labQueries.getLabRecipe(recipeId);
            // The event reports the item level plus one. For example, a stored level of 0 is
            // reported as 1. getField_f returns a double, and the int cast truncates it.
            elravan.analytic.events.resourcechange.CraftProductStartEvent craftEvent = new elravan.analytic.events.resourcechange.CraftProductStartEvent(recipeId, ( ((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) ) + 1 ), this.stat.statModel, this.time.commandTime);
            // Recipe levels are keyed by the stored item level written as a string, without the
            // plus one. For example, item level 2 selects levels["2"], whose requiredMaterials are
            // spent below.
            object requiredResources = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(recipe, "levels", 609205871, true), (global::haxe.lang.Runtime.toString(((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) )) + ""));
            object restriction = global::haxe.lang.Runtime.getField(recipe, "restriction", 996864012, true);
            // Recipes without a restriction skip this check. When there is one, ensureRestricted
            // runs before any resource is spent.
            if (( restriction != null )) {
                this.restrictions.ensureRestricted(restriction);
            }
            // The same craftEvent is handed to spendResources before it is sent on the next line,
            // so keep the spend ahead of sendEvent. spendReal is passed straight through to the
            // writer.
            this.resourcesWriter.spendResources(global::haxe.lang.Runtime.getField(requiredResources, "requiredMaterials", 1019502733, true), spendReal, craftEvent);
            this.stat.sendEvent(craftEvent);
            double productEndTime;
            // End time is now plus the level's craft duration. For example, commandTime 1000 and a
            // duration value of 300 give an end of 1300. The level entry is looked up again with
            // the same "level" key as above.
            productEndTime = ( this.time.commandTime + this.labQueries.getCraftDuration(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(recipe, "levels", 609205871, true), (global::haxe.lang.Runtime.toString(((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) )) + ""))).get_value() );
            // The craft is recorded with the current command time as its start. speedUpCraft later
            // derives the full duration from this start and the end time.
            this.mapWriter.setCraftState(type, @item, this.time.commandTime, productEndTime, recipeId);
        }
        
        
        /// <summary>
        /// Cancels a running craft and gives back the materials of the recipe level chosen by the
        /// item's current level. The refund therefore matches what startCraft spent only while
        /// item.level is unchanged.
        /// </summary>
        public virtual void abortCraft(string type, int itemId) {
            bb.dataAccessors.map.MapQueries @map;
            @map = ((bb.dataAccessors.map.MapQueries) (global::haxe.root.Reflect.field(this.mapsQueries.maps.queries, type)) );
            if (( @map == null )) {
                throw haxe.lang.HaxeException.wrap((("Неизвестный location type = " + type)));
            }
            object @item = @map.getItem(itemId);
            object craftData = global::haxe.lang.Runtime.getField(@item, "craftData", 227739370, true);
            // Only guards against an item with no craft. A non-null value falls through, and the
            // recipe key is read from it below.
            if (( craftData != null )) {
                {
                }
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:90: characters 24-45)");
            }
            
            string recipeKey;
            // The recipe id comes from the item's own craftData, not from the caller, so abort
            // needs only the type and the item id.
            recipeKey = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(craftData, "recipe", 2112350030, true));
            object product;
            product = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.labQueries.getLabRecipe(recipeKey), "levels", 609205871, true), (global::haxe.lang.Runtime.toString(((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) )) + ""));
            elravan.analytic.events.resourcechange.CraftProductAbortEvent abortEvent = new elravan.analytic.events.resourcechange.CraftProductAbortEvent(recipeKey, ( ((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) ) + 1 ), this.stat.statModel, this.time.commandTime);
            // Refunds the level's requiredMaterials with reason CraftAbort. The refund runs before
            // the craft state is cleared, and the event is sent last, after both writes.
            this.resourcesWriter.refundResources(global::haxe.lang.Runtime.getField(product, "requiredMaterials", 1019502733, true), data.ResourceChangeReason.CraftAbort, abortEvent);
            this.mapWriter.abortCraftState(this.time.commandTime, type, @item);
            this.stat.sendEvent(abortEvent);
        }
        
        
        /// <summary>
        /// Finishes a running craft at once for a price in real currency. The price depends on how
        /// much of the craft is left, and the finish skips the readiness check.
        /// </summary>
        public virtual void speedUpCraft(string type, int itemId) {
            bb.dataAccessors.map.MapQueries @map;
            @map = ((bb.dataAccessors.map.MapQueries) (global::haxe.root.Reflect.field(this.mapsQueries.maps.queries, type)) );
            if (( @map == null )) {
                throw haxe.lang.HaxeException.wrap((("Неизвестный location type = " + type)));
            }
            object @item = @map.getItem(itemId);
            object craftData = global::haxe.lang.Runtime.getField(@item, "craftData", 227739370, true);
            if (( craftData != null )) {
                {
                }
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:103: characters 24-45)");
            }
            
            string recipeKey;
            recipeKey = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(craftData, "recipe", 2112350030, true));
            object recipe;
            recipe = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.labQueries.getLabRecipe(recipeKey), "levels", 609205871, true), (global::haxe.lang.Runtime.toString(((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) )) + ""));
            // state.endTime must be present; a null value throws instead of being treated as zero.
            object endTimeValue = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(@item, "state", 67859985, true), "endTime", 790726024, true);
            double endTime;
            if (( endTimeValue != null )) {
                endTime = global::haxe.lang.Runtime.toDouble(endTimeValue);
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:106: characters 31-56)");
            }
            
            double timeLeft;
            // Time left is the end time minus now. For example, an end of 1300 and commandTime
            // 1100 give 200.
            timeLeft = ( endTime - this.time.commandTime );
            object craftEndValue = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(@item, "state", 67859985, true), "endTime", 790726024, true);
            double craftEnd;
            if (( craftEndValue != null )) {
                craftEnd = global::haxe.lang.Runtime.toDouble(craftEndValue);
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:107: characters 29-54)");
            }
            
            double productCraftDuration;
            // Full craft length is the end time minus state.startTime. With start 1000 and end
            // 1300 that is 300, so exchangeTime below is asked to price 200 of 300.
            productCraftDuration = ( craftEnd - global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(@item, "state", 67859985, true), "startTime", 99632527, true) );
            // A craft whose end time has already passed, including exactly now (1300 - 1300 = 0),
            // cannot be bought out. It has to finish through updateLabCraftState or
            // finishCraftState instead.
            if (( timeLeft <= 0 )) {
                throw haxe.lang.HaxeException.wrap(("Invalid speedup craft duration" + global::haxe.lang.Runtime.toString(timeLeft)));
            }
            
            elravan.analytic.events.resourcechange.CraftProductSpeedupEvent speedUpEvent = new elravan.analytic.events.resourcechange.CraftProductSpeedupEvent(recipeKey, ( ((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) ) + 1 ), this.stat.statModel, this.time.commandTime);
            int price;
            // exchangeTime turns the remaining and total durations into an integer price under the
            // "craft" category, and spendReal charges that price.
            price = this.exchangeQueries.exchangeTime(timeLeft, productCraftDuration, "craft");
            this.resourcesWriter.spendReal(price, speedUpEvent);
            this.stat.sendEvent(speedUpEvent);
            // force is true, so finishCraftState does not compare commandTime with the end time
            // that has just been paid for.
            this.finishCraftState(type, @item, true);
        }
        
        
        /// <summary>
        /// Pays out the item's pending craft output. If any resource in it has no room left, it
        /// returns an empty object and changes nothing. Otherwise it returns what addResources
        /// actually stored.
        /// </summary>
        public virtual object collectCraft(string type, int itemId) {
            bb.dataAccessors.map.MapQueries @map;
            @map = ((bb.dataAccessors.map.MapQueries) (global::haxe.root.Reflect.field(this.mapsQueries.maps.queries, type)) );
            if (( @map == null )) {
                throw haxe.lang.HaxeException.wrap((("Неизвестный location type = " + type)));
            }
            object @item = @map.getItem(itemId);
            object craftData = global::haxe.lang.Runtime.getField(@item, "craftData", 227739370, true);
            if (( craftData != null )) {
                {
                }
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:119: characters 24-45)");
            }
            
            string recipeKey;
            recipeKey = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(craftData, "recipe", 2112350030, true));
            object requiredResources;
            // The level entry is again chosen by the stored item level written as a string, the
            // same key startCraft used.
            requiredResources = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.labQueries.getLabRecipe(recipeKey), "levels", 609205871, true), (global::haxe.lang.Runtime.toString(((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) )) + ""));
            object currentCraftData = global::haxe.lang.Runtime.getField(@item, "craftData", 227739370, true);
            if (( currentCraftData != null )) {
                {
                }
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:122: characters 33-54)");
            }
            
            object leftToCollect;
            // resourceToCollect holds the pending output keyed by resource id. A null value
            // throws, even when craftData itself is present.
            leftToCollect = global::haxe.lang.Runtime.getField(currentCraftData, "resourceToCollect", 1462261441, true);
            if (( leftToCollect == null )) {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:122: characters 33-79)");
            }
            
            elravan.analytic.events.resourcechange.CraftProductCollectEvent collectEvent = new elravan.analytic.events.resourcechange.CraftProductCollectEvent(recipeKey, ( ((int) (global::haxe.lang.Runtime.getField_f(@item, "level", 1919096196, true)) ) + 1 ), this.stat.statModel, this.time.commandTime);
            // Checks every pending resource before anything is added. The loop stops at the first
            // resource whose remaining capacity is reported and is at most zero.
            int resIndex = 0;
            global::haxe.root.Array resourceKeys = global::haxe.root.Reflect.fields(leftToCollect);
            while (( resIndex < resourceKeys.length )) {
                string key;
                key = global::haxe.lang.Runtime.toString(resourceKeys[resIndex]);
                resIndex = ( resIndex + 1 );
                bool result;
                // A null remaining capacity does not block collection; only a non-null value of
                // zero or less does. For example, capacities {gold: 5, wood: 0} block the whole
                // collect because of wood.
                if (( this.limitQueries.getRemainingCapacity(key) != null )) {
                    object capacityValue = this.limitQueries.getRemainingCapacity(key);
                    int capacity;
                    if (( capacityValue != null )) {
                        capacity = global::haxe.lang.Runtime.toInt(capacityValue);
                    }
                    else {
                        throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:126: characters 71-119)");
                    }
                    
                    result = ( capacity <= 0 );
                }
                else {
                    result = false;
                }
                
                if (result) {
                    // Returns early with an empty object. No resource is added, no craft state is
                    // written, no CollectCraftProduct event is pushed and no stat event is sent.
                    return new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
                }
            }
            
            object retrieved;
            // addResources returns the amounts it actually stored, which may be less than pending
            // when a limit is reached part-way.
            retrieved = this.resourcesWriter.addResources(leftToCollect, collectEvent);
            object craftDataAfter = global::haxe.lang.Runtime.getField(@item, "craftData", 227739370, true);
            if (( craftDataAfter != null )) {
                // When everything pending was added, the craft slot is cleared; otherwise the
                // uncollected remainder is kept on the item.
                if (bb.tools.ResourceTools.isEmpty(bb.tools.ResourceTools.sub(leftToCollect, retrieved))) {
                    this.mapWriter.collectCraftState(this.time.commandTime, type, @item);
                }
                else {
                    object remainingCraftData = global::haxe.lang.Runtime.getField(@item, "craftData", 227739370, true);
                    if (( remainingCraftData != null )) {
                        object remainingResources = global::haxe.lang.Runtime.getField(remainingCraftData, "resourceToCollect", 1462261441, true);
                        if (( remainingResources != null )) {
                            object toPersist;
                            // The remainder kept on the item is the pending amount minus what was
                            // stored. For example, pending {gold: 10} with retrieved {gold: 7}
                            // stores {gold: 3} back through setResAvailableToCollect.
                            toPersist = bb.tools.ResourceTools.sub(remainingResources, retrieved);
                            this.mapWriter.setResAvailableToCollect(this.time.commandTime, toPersist, type, @item);
                        }
                        else {
                            throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:133: characters 44-90)");
                        }
                        
                    }
                    else {
                        throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:133: characters 44-65)");
                    }
                    
                }
                
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:130: characters 13-34)");
            }
            
            // The game event and the stat event are both sent only after the item's craft state
            // has been written. Both carry the retrieved amounts, not the pending ones.
            this.events.push(bb.events.Event.CollectCraftProduct(retrieved));
            this.stat.sendEvent(collectEvent);
            return retrieved;
        }
        
        
        /// <summary>
        /// Scans the lab items, finishes every craft whose end time has passed and returns the
        /// earliest end time still ahead. It returns 0 when no craft is still running.
        /// </summary>
        public virtual double updateLabCraftState() {
            string type = "lab";
            bb.dataAccessors.map.MapQueries map = ((bb.dataAccessors.map.MapQueries) (global::haxe.root.Reflect.field(this.mapsQueries.maps.queries, type)) );
            if (( map == null )) {
                throw haxe.lang.HaxeException.wrap((("Неизвестный location type = " + type)));
            }
            
            // Reads the lab storage root directly. A null root or a root with no items field
            // throws, rather than giving an empty scan.
            object root = map.storage.getRoot();
            object itemsValue = ( (root != null) ? (global::haxe.lang.Runtime.getField(root, "items", 1108126720, true)) : (null) );
            object items = null;
            if (( itemsValue != null )) {
                items = itemsValue;
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/map/MapQueries.hx:107: characters 16-41)");
            }
            
            double nextCheckTime = 0;
            int id = 0;
            // Items are visited in the key order returned by orderedKeys, and crafts finish in
            // that order.
            global::haxe.root.Array itemKeys = global::haxe.root.@_DynamicObject.DynamicObject_Impl_.orderedKeys(items);
            while (( id < itemKeys.length )) {
                object @item = global::haxe.root.Reflect.field(items, global::haxe.lang.Runtime.toString(itemKeys[id++]));
                // Only items whose state type is "craft" and that still carry craftData are
                // considered. All others are skipped without any write.
                if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(@item, "state", 67859985, true), "type", 1292432058, true)) != "craft" )) {
                    continue;
                }
                
                if (( global::haxe.lang.Runtime.getField(@item, "craftData", 227739370, true) == null )) {
                    continue;
                }
                
                object endTimeValue = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(@item, "state", 67859985, true), "endTime", 790726024, true);
                double productCraftEnd;
                productCraftEnd = this.labQueries.getCraftEndTime(@item);
                double craftEndTime;
                // state.endTime wins when present. labQueries.getCraftEndTime is the fallback, and
                // finishCraftState chooses between the two in the same way.
                craftEndTime = ( (endTimeValue != null) ? (global::haxe.lang.Runtime.toDouble(endTimeValue)) : (productCraftEnd) );
                // An end time equal to now counts as finished. Because finishCraftState applies
                // the same comparison with force false, its "Not ready to collect" check passes
                // for these items.
                if (( craftEndTime <= this.time.commandTime )) {
                    this.finishCraftState("lab", @item, false);
                    continue;
                }
                else if ((( nextCheckTime == 0 ) || ( craftEndTime < nextCheckTime ))) {
                    nextCheckTime = craftEndTime;
                    continue;
                }
                
            }
            
            return nextCheckTime;
        }
        
        
        /// <summary>
        /// Adds count taps' worth of buff time to an item, capped by the item's maximum stack.
        /// itemId arrives as a string and is parsed to an int for each query and for the write.
        /// </summary>
        public virtual void tapBuffBuilding(string type, string itemId, int count) {
            double currentTimeSpan;
            currentTimeSpan = this.tabBuffQueries.getCurrentTapBuffDurationForItem(type, global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(itemId)));
            double maxStackValue = this.tabBuffQueries.getMaxTapBuffStackValueForItem(type, global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(itemId)));
            double clampMax;
            clampMax = maxStackValue;
            double calculatedTimeSpan;
            // New span is current plus per-tap duration times count, clamped to the range 0 to
            // maxStackValue. For example, current 30, per tap 10, count 5 and max 60 give 80,
            // stored as 60. A negative count can only reduce the span to 0.
            calculatedTimeSpan = elravan.utils.MathUtils.clampf((currentTimeSpan + (this.tabBuffQueries.getTapBuffDurationForItem(type, global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(itemId))) * count)), 0, clampMax);
            // The clamped span replaces the stored value; it is not added to it again.
            this.mapWriter.setTapBuffTimeSpan(type, global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(itemId)), calculatedTimeSpan);
        }
        
        
        /// <summary>
        /// Pays out every reserved lab generator in list order. An empty list does nothing.
        /// startCraft calls this first.
        /// </summary>
        public virtual void collectMaterials() {
            global::haxe.root.Array reservedLabGenerators;
            reservedLabGenerators = this.mapsQueries.getReservedLabGenerators();
            int i = 0;
            while (( i < reservedLabGenerators.length )) {
                // Each id is turned into a string for collectLabResources, which parses it back.
                // The returned amounts are discarded here, since each call pushes its own
                // CollectResources event.
                this.collectLabResources("lab", global::haxe.root.Std.@string(global::haxe.lang.Runtime.toInt(reservedLabGenerators[i++])));
            }
        }
        
        
        /// <summary>
        /// Pays out idle production of one generator item and returns what was stored, keyed by
        /// resource id. The id arrives as a string and is parsed to an int for the map
        /// lookup and the buff write.
        /// </summary>
        public virtual object collectLabResources(string type, string itemId) {
            // Starts empty, and stays empty when nothing was produced.
            global::haxe.lang.DynamicObject retrieved = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
            bb.dataAccessors.map.MapQueries map = ((bb.dataAccessors.map.MapQueries) (global::haxe.root.Reflect.field(this.mapsQueries.maps.queries, type)) );
            if (( map == null )) {
                throw haxe.lang.HaxeException.wrap((("Неизвестный location type = " + type)));
            }
            object item = map.getItem(global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(itemId)));
            elravan.analytic.events.resourcechange.CollectResourcesEvent collectEvent = new elravan.analytic.events.resourcechange.CollectResourcesEvent(( ((int) (global::haxe.lang.Runtime.getField_f(item, "level", 1919096196, true)) ) + 1 ), this.stat.statModel, this.time.commandTime);
            // Production is asked for by the item's own id field and the current command time. The
            // item itself is found by the parsed itemId argument.
            object p = this.mapGenerator.getProducedResources(type, global::haxe.root.Std.@string(((int) (global::haxe.lang.Runtime.getField_f(item, "id", 23515, true)) )), this.time.commandTime);
            // Zero produced amount returns the empty object before any write. The buff time,
            // collect time, events and stats stay untouched, so the next call measures production
            // from the same collect time.
            if (( ((int) (global::haxe.lang.Runtime.getField_f(p, "amount", 1426264536, true)) ) == 0 )) {
                return retrieved;
            }
            
            // buffTime is optional. When present, it replaces the item's tap-buff span through the
            // same writer call that tapBuffBuilding uses.
            object newBuffTime = global::haxe.lang.Runtime.getField(p, "buffTime", 565897088, true);
            if (( newBuffTime != null )) {
                this.mapWriter.setTapBuffTimeSpan(type, global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(itemId)), global::haxe.lang.Runtime.toDouble(newBuffTime));
            }
            
            int actuallyCollected;
            // addOneResource returns how much it actually stored, which is what the returned object
            // records. Example: amount 10 with room for 7 records 7 for that resource.
            actuallyCollected = this.resourcesWriter.addOneResource(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(p, "resourceId", 1091300425, true)), ((int) (global::haxe.lang.Runtime.getField_f(p, "amount", 1426264536, true)) ), collectEvent);
            // The stored collect time is now minus the reported period. For example, commandTime
            // 1000 and period 40 store 960.
            this.mapWriter.updateCollectTime(type, item, ( this.time.commandTime - global::haxe.lang.Runtime.getField_f(p, "period", 991650049, true) ));
            // The returned object has one key, the produced resource id, set to the stored amount
            // rather than the produced amount.
            global::haxe.root.Reflect.setField(retrieved, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(p, "resourceId", 1091300425, true)), actuallyCollected);
            this.stat.sendEvent(collectEvent);
            this.events.push(bb.events.Event.CollectResources(retrieved));
            return retrieved;
        }
        
        
        /// <summary>
        /// Moves a craft to its finished state, giving mapWriter the produced resources of the
        /// crafted level. With force false it throws unless the end time has been reached.
        /// speedUpCraft passes true and updateLabCraftState passes false.
        /// </summary>
        public virtual void finishCraftState(string type, object item, bool force) {
            object endTimeValue = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "state", 67859985, true), "endTime", 790726024, true);
            double productCraftEnd;
            productCraftEnd = this.labQueries.getCraftEndTime(item);
            if (!(force)) {
                // Ready means now is at or past the end time. For example, with end 1300, a
                // commandTime of 1299 throws and 1300 passes.
                if (( this.time.commandTime < ( (endTimeValue != null) ? (global::haxe.lang.Runtime.toDouble(endTimeValue)) : (productCraftEnd) ) )) {
                    throw haxe.lang.HaxeException.wrap("Not ready to collect");
                }
                
            }
            
            object craftData = global::haxe.lang.Runtime.getField(item, "craftData", 227739370, true);
            if (( craftData != null )) {
                {
                }
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:210: characters 24-45)");
            }
            
            object recipeDef;
            recipeDef = this.labQueries.getLabRecipe(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(craftData, "recipe", 2112350030, true)));
            object currentCraftData = global::haxe.lang.Runtime.getField(item, "craftData", 227739370, true);
            if (( currentCraftData != null )) {
                object levelDef;
                // The level key here comes from craftData.level. The other craft methods key the
                // recipe level by item.level instead.
                levelDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(recipeDef, "levels", 609205871, true), (global::haxe.lang.Runtime.toString(((int) (global::haxe.lang.Runtime.getField_f(currentCraftData, "level", 1919096196, true)) )) + ""));
                // Passes the level's produced definition and the current time; what ends up on the
                // item for collectCraft is decided by mapWriter.finishCraftState.
                this.mapWriter.finishCraftState(type, item, global::haxe.lang.Runtime.getField(levelDef, "produced", 1307659588, true), this.time.commandTime);
            }
            else {
                throw haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/map/CraftMapModule.hx:212: characters 31-52)");
            }
            
        }
        
        
        /// <summary>
        /// Dynamic setter used by the haxe.lang runtime. Each case matches the integer hash passed
        /// in, casts the value to the field's type and returns it. A value of the wrong type throws
        /// InvalidCastException, and unmatched hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
            switch (hash) {
                case 425788367:
                {
                    this.mapsQueries = ((bb.dataAccessors.map.MapsQueries) (@value) );
                    return @value;
                }
                
                
                case 614056830:
                {
                    this.tabBuffQueries = ((bb.dataAccessors.TabBuffQueries) (@value) );
                    return @value;
                }
                
                
                case 2134331779:
                {
                    this.exchangeQueries = ((bb.dataAccessors.resources.ResourceExchangeQueries) (@value) );
                    return @value;
                }
                
                
                case 1281090516:
                {
                    this.stat = ((bb.analytic.StatProvider) (@value) );
                    return @value;
                }
                
                
                case 1291635725:
                {
                    this.time = ((CommandTimeProvider) (@value) );
                    return @value;
                }
                
                
                case 1254082411:
                {
                    this.limitQueries = ((bb.dataAccessors.resources.LimitQueries) (@value) );
                    return @value;
                }
                
                
                case 1109859047:
                {
                    this.restrictions = ((bb.restrictions.RestrictionsQueries) (@value) );
                    return @value;
                }
                
                
                case 698391063:
                {
                    this.mapGenerator = ((bb.dataAccessors.generators.MapsGeneratorQueries) (@value) );
                    return @value;
                }
                
                
                case 1623536239:
                {
                    this.mapWriter = ((bb.dataAccessors.map.MapWriter) (@value) );
                    return @value;
                }
                
                
                case 376065817:
                {
                    this.events = ((bb.events.IEventQueue) (@value) );
                    return @value;
                }
                
                
                case 161062008:
                {
                    this.resourcesWriter = ((bb.dataAccessors.resources.ResourceWriter) (@value) );
                    return @value;
                }
                
                
                case 1432470681:
                {
                    this.labQueries = ((bb.dataAccessors.map.LabQueries) (@value) );
                    return @value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, @value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic getter. The method hashes return a new Closure bound to this instance on each
        /// call, and the field hashes return the current field value. The field hashes are the same
        /// ones __hx_setField uses.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 787675856:
                {
                    return new global::haxe.lang.Closure(this, "abortCraft", 787675856);
                }
                
                
                case 2050908778:
                {
                    return new global::haxe.lang.Closure(this, "tapBuffBuilding", 2050908778);
                }
                
                
                case 1751551198:
                {
                    return new global::haxe.lang.Closure(this, "startCraft", 1751551198);
                }
                
                
                case 1364309654:
                {
                    return new global::haxe.lang.Closure(this, "collectCraft", 1364309654);
                }
                
                
                case 1320645502:
                {
                    return new global::haxe.lang.Closure(this, "speedUpCraft", 1320645502);
                }
                
                
                case 951120949:
                {
                    return new global::haxe.lang.Closure(this, "updateLabCraftState", 951120949);
                }
                
                
                case 1496640226:
                {
                    return new global::haxe.lang.Closure(this, "collectMaterials", 1496640226);
                }
                
                
                case 825771682:
                {
                    return new global::haxe.lang.Closure(this, "collectLabResources", 825771682);
                }
                
                
                case 393443204:
                {
                    return new global::haxe.lang.Closure(this, "finishCraftState", 393443204);
                }
                
                
                case 425788367:
                {
                    return this.mapsQueries;
                }
                
                
                case 614056830:
                {
                    return this.tabBuffQueries;
                }
                
                
                case 2134331779:
                {
                    return this.exchangeQueries;
                }
                
                
                case 1281090516:
                {
                    return this.stat;
                }
                
                
                case 1291635725:
                {
                    return this.time;
                }
                
                
                case 1254082411:
                {
                    return this.limitQueries;
                }
                
                
                case 1109859047:
                {
                    return this.restrictions;
                }
                
                
                case 698391063:
                {
                    return this.mapGenerator;
                }
                
                
                case 1623536239:
                {
                    return this.mapWriter;
                }
                
                
                case 376065817:
                {
                    return this.events;
                }
                
                
                case 161062008:
                {
                    return this.resourcesWriter;
                }
                
                
                case 1432470681:
                {
                    return this.labQueries;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic call entry. Arguments are read from dynargs by position and converted with the
        /// runtime helpers, so callers must pass them in declaration order. Void methods break out
        /// and end at the final return null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, object[] dynargs) {
            switch (hash) {
                case 1751551198:
                {
                    this.startCraft(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toBool(dynargs[3]));
                    break;
                }
                
                
                case 787675856:
                {
                    this.abortCraft(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
                    break;
                }
                
                
                case 1320645502:
                {
                    this.speedUpCraft(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
                    break;
                }
                
                
                case 1364309654:
                {
                    // collectCraft's result is returned as is; it is the empty object when
                    // collection was blocked by a full resource.
                    return this.collectCraft(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
                }
                
                
                case 951120949:
                {
                    // The double returned by updateLabCraftState is boxed into the object result.
                    return this.updateLabCraftState();
                }
                
                
                case 2050908778:
                {
                    // itemId stays a string here, matching tapBuffBuilding's signature, which
                    // parses it itself.
                    this.tapBuffBuilding(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
                    break;
                }
                
                
                case 1496640226:
                {
                    this.collectMaterials();
                    break;
                }
                
                
                case 825771682:
                {
                    return this.collectLabResources(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                
                case 393443204:
                {
                    // dynargs[1] is the item record itself, not an id, and is passed through
                    // without conversion.
                    this.finishCraftState(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1], global::haxe.lang.Runtime.toBool(dynargs[2]));
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return null;
        }
        
        
        /// <summary>
        /// Adds the twelve collaborator field names ahead of the base class's names. Method names
        /// are not listed.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array baseArr) {
            baseArr.push("tabBuffQueries");
            baseArr.push("mapGenerator");
            baseArr.push("restrictions");
            baseArr.push("limitQueries");
            baseArr.push("exchangeQueries");
            baseArr.push("labQueries");
            baseArr.push("mapsQueries");
            baseArr.push("mapWriter");
            baseArr.push("resourcesWriter");
            baseArr.push("events");
            baseArr.push("stat");
            baseArr.push("time");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// commandTime is the "now" for crafts, speed-ups, collections and generator payouts.
        /// </summary>
        public bb.modules.map.CommandTimeProvider time;
        
        /// <summary>
        /// statModel is given to every analytics event built here, and sendEvent delivers those
        /// events.
        /// </summary>
        public bb.analytic.StatProvider stat;
        
        /// <summary>
        /// Receives CollectCraftProduct and CollectResources events.
        /// </summary>
        public bb.events.IEventQueue events;
        
        public bb.dataAccessors.resources.ResourceWriter resourcesWriter;
        
        public bb.dataAccessors.map.MapWriter mapWriter;
        
        /// <summary>
        /// maps.queries is looked up by location type name to get the per-type map accessor.
        /// </summary>
        public bb.dataAccessors.map.MapsQueries mapsQueries;
        
        /// <summary>
        /// Supplies recipe definitions, craft durations and the fallback craft end time.
        /// </summary>
        public bb.dataAccessors.map.LabQueries labQueries;
        
        /// <summary>
        /// Prices the remaining craft time for speedUpCraft.
        /// </summary>
        public bb.dataAccessors.resources.ResourceExchangeQueries exchangeQueries;
        
        /// <summary>
        /// Reports remaining per-resource capacity, which collectCraft checks before adding
        /// anything.
        /// </summary>
        public bb.dataAccessors.resources.LimitQueries limitQueries;
        
        public bb.restrictions.RestrictionsQueries restrictions;
        
        /// <summary>
        /// Reports what a generator produced since its last collect, together with its period and
        /// optional buff time.
        /// </summary>
        public bb.dataAccessors.generators.MapsGeneratorQueries mapGenerator;
        
        /// <summary>
        /// Gives current, per-tap and maximum tap-buff durations for an item.
        /// </summary>
        public bb.dataAccessors.TabBuffQueries tabBuffQueries;
    }
}
