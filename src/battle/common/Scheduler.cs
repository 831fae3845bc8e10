namespace battle.common {
	/// <summary>
	/// Runs functions once the battle time reaches their time; update advances the time.
	/// </summary>
	public class Scheduler : global::haxe.lang.HxObject, global::battle.common.Updatable {
		public Scheduler(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Scheduler() {
			this.timeouts = new global::System.Collections.Generic.List<global::System.Tuple<int, global::haxe.lang.Function>>();
		}
		
		
		public int time;
		
		public global::System.Collections.Generic.List<global::System.Tuple<int, global::haxe.lang.Function>> timeouts;
		
		public virtual void addTimeout(int delay, global::haxe.lang.Function fn) {
			this.timeouts.Add(global::System.Tuple.Create<int, global::haxe.lang.Function>(( this.time + delay ), fn));
		}
		
		
		/// <summary>
		/// Runs the due functions, earliest first and in the order they were added.
		/// </summary>
		public virtual void update(int time) {
			this.time = time;
			while (true) {
				int next = -1;
				for (int i = 0; ( i < this.timeouts.Count ); i++) {
					if (( ( this.timeouts[i].Item1 <= time ) && ( ( next < 0 ) || ( this.timeouts[i].Item1 < this.timeouts[next].Item1 ) ) )) {
						next = i;
					}
					
				}
				
				if (( next < 0 )) {
					return;
				}
				
				global::haxe.lang.Function fn = this.timeouts[next].Item2;
				this.timeouts.RemoveAt(next);
				fn.__hx_invoke0_o();
			}
			
		}
		
		
	}
	
	
	/// <summary>
	/// The battle's seeded random numbers.
	/// </summary>
	public class Random : global::haxe.root.Random {
		public Random(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public Random(double seed) {
			this.seed = seed;
		}
		
		
		public double seed;
		
		public override double getSeed() {
			return this.seed;
		}
		
		
		public override void setSeed(double seed) {
			this.seed = seed;
		}
		
		
		/// <summary>
		/// An int from min to max, both included.
		/// </summary>
		public virtual int random(int min, int max) {
			return ( min + ((int) (global::System.Math.Floor(( this.random() * ( ( max - min ) + 1 ) ))) ) );
		}
		
		
	}
	
	
	/// <summary>
	/// The battle's entities, found by distance to a point.
	/// </summary>
	public class BattleCollectionContainer : global::haxe.lang.HxObject {
		public BattleCollectionContainer(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public BattleCollectionContainer() {
			this.entities = new global::haxe.root.Array(new object[]{});
		}
		
		
		public global::haxe.root.Array entities;
		
		public virtual void @add(global::battle.entities.Entity entity) {
			this.entities.push(entity);
		}
		
		
		/// <summary>
		/// Calls back each active entity within the range of (x, y), in the order added, until
		/// the callback returns true.
		/// </summary>
		public virtual void query(int x, int y, int rangeSquared, global::haxe.lang.Function callback) {
			global::battle.spatial.Pos point = new global::battle.spatial.Pos(x, y);
			for (int i = 0; ( i < this.entities.length ); i++) {
				global::battle.entities.Entity entity = ((global::battle.entities.Entity) (this.entities[i]) );
				int distance = ( entity.active() ? entity.distanceTo(point) : -1 );
				if (( ( distance >= 0 ) && ( ( distance * distance ) <= rangeSquared ) && global::haxe.lang.Runtime.toBool(callback.__hx_invoke1_o(0.0, entity)) )) {
					return;
				}
				
			}
			
		}
		
		
	}
}
