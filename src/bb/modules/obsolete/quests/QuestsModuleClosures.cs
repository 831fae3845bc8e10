namespace bb.modules.obsolete.quests {
	/// <summary>
	/// Applies a condition's results to the mission's count in counter[0]: Delta adds to it,
	/// Absolute sets it, None leaves it.
	/// </summary>
	public class QuestsModule_proceedMissionsConditions_227__Fun : global::haxe.lang.Function {
		public QuestsModule_proceedMissionsConditions_227__Fun(int[] counter) : base(1, 0) {
			this.counter = counter;
		}
		
		
		public int[] counter;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::bb.conditions.ConditionResult result = ((global::bb.conditions.ConditionResult) (__fn_dyn1) );
			if (( result.index == 1 )) {
				this.counter[0] += result.@value;
			}
			else if (( result.index == 2 )) {
				this.counter[0] = result.@value;
			}
			
			return null;
		}
		
		
	}
	
	
	/// <summary>
	/// The weight of a daily task candidate.
	/// </summary>
	public class QuestsModule_createDailyMission_382__Fun : global::haxe.lang.Function {
		public QuestsModule_createDailyMission_382__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			return global::haxe.root.Reflect.field(__fn_dyn1, "weight");
		}
		
		
		public static global::bb.modules.obsolete.quests.QuestsModule_createDailyMission_382__Fun __hx_current;
		
	}
	
	
	/// <summary>
	/// The weight of a daily reward candidate.
	/// </summary>
	public class QuestsModule_createDailyMission_435__Fun : global::haxe.lang.Function {
		public QuestsModule_createDailyMission_435__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			return global::haxe.root.Reflect.field(__fn_dyn1, "weight");
		}
		
		
		public static global::bb.modules.obsolete.quests.QuestsModule_createDailyMission_435__Fun __hx_current;
		
	}
}
