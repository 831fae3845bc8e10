/*
 * Implements FXHandler with three effect methods whose bodies are empty, so any collision, point
 * or segment-projectile effect requested through this handler does nothing. The rest of the class
 * connects those methods to the Haxe runtime's dynamic access. A field lookup by name hash returns
 * a closure bound to this instance, and a dynamic invoke converts the untyped argument array to
 * the typed parameters before calling.
 */
using haxe.lang;
namespace battle{
	public class ServerFXHandler : HxObject, FXHandler{
		/// <summary>
		/// The EmptyObject constructor skips the init routine; the parameterless one runs it,
		/// though the routine sets nothing here.
		/// </summary>
		public ServerFXHandler(EmptyObject empty){
		}
		
		public ServerFXHandler(){
			global::battle.ServerFXHandler.__hx_ctor_battle_ServerFXHandler(this);
		}
		
		
		protected static void __hx_ctor_battle_ServerFXHandler(global::battle.ServerFXHandler __hx_this){
		}
		
		
		public virtual   void playCollisionEffect(string effect, global::battle.spatial.Pos pos, int radius){
		}
		
		
		public virtual   void playPointEffect(string effect, global::battle.spatial.Pos pos){
		}
		
		
		public virtual   void playSegmentProjectileEffect(string effect, global::battle.spatial.Pos startPos, global::battle.spatial.Pos endPos, double angle, int range){
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1325597967:
				{
					return new global::haxe.lang.Closure(this, "playCollisionEffect", 1325597967);
				}

				
				case 2081269101:
				{
					return new global::haxe.lang.Closure(this, "playPointEffect", 2081269101);
				}

				
				case 1607050137:
				{
					return new global::haxe.lang.Closure(this, "playSegmentProjectileEffect", 1607050137);
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// Arguments are converted by position: index 0 to string, then Pos casts and int or double
		/// conversions, so dynargs must hold at least as many entries as the target method has
		/// parameters. Void methods break out to the final return null, and unmatched hashes go to
		/// the base class.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, object[] dynargs){
			switch (hash){
				case 1325597967:
				{
					this.playCollisionEffect(global::haxe.lang.Runtime.toString(dynargs[0]), ( (global::battle.spatial.Pos) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
					break;
				}

				
				case 2081269101:
				{
					this.playPointEffect(global::haxe.lang.Runtime.toString(dynargs[0]), ( (global::battle.spatial.Pos) (dynargs[1]) ));
					break;
				}

				
				case 1607050137:
				{
					this.playSegmentProjectileEffect(global::haxe.lang.Runtime.toString(dynargs[0]), ( (global::battle.spatial.Pos) (dynargs[1]) ), ( (global::battle.spatial.Pos) (dynargs[2]) ), global::haxe.lang.Runtime.toDouble(dynargs[3]), global::haxe.lang.Runtime.toInt(dynargs[4]));
					break;
				}

				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}
			
			return null;
		}
		
	}
}
