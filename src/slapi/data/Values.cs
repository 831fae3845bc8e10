// Int values of game definitions.

namespace slapi.data
{
	/// <summary>
	/// A level.
	/// </summary>
	[System.Serializable]
	public struct Level
	{
		public readonly int Value;

		public Level( int value ) {
			this.Value = value;
		}
		
		public string toString() {
			return this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public override string ToString() {
			return this.toString();
		}
	}

	/// <summary>
	/// Id of a city cell.
	/// </summary>
	[System.Serializable]
	public struct CityCellId
	{
		public readonly int Value;

		public CityCellId( int value ) {
			this.Value = value;
		}
		
		public string toString() {
			return this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public override string ToString() {
			return this.toString();
		}
	}

	/// <summary>
	/// A time period condition, read from its structure.
	/// </summary>
	[System.Serializable]
	public struct Period
	{
		public readonly global::slapi.StructureDef Value;

		public Period( object raw ) {
			this.Value = new global::slapi.StructureDef(raw);
		}
	}
}
