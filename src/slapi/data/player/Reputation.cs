namespace slapi.data.player
{
	/// <summary>
	/// A player's reputation.
	/// </summary>
	[System.Serializable]
	public struct Reputation
	{
		public readonly int Value;

		public Reputation( int value ) {
			this.Value = value;
		}
		
		public string toString() {
			// Invariant culture keeps the minus sign the same under any current locale.
			return this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public override string ToString() {
			return this.toString();
		}
	}
}
