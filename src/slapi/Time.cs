/*
 * Two serializable wrappers give a plain double its own type, one for points in time and one for
 * spans. Both print the bare number.
 */
namespace slapi
{
	[System.Serializable]
	public struct Time
	{
		public readonly double Value;

		public Time( double value ) {
			this.Value = value;
		}
		
		public string toString() {
			return this.Value.ToString();
		}

		/// <summary>
		/// Forwards to toString so both spellings give the same text, formatted with the current
		/// culture.
		/// </summary>
		public override string ToString() {
			return this.toString();
		}
	}
}


namespace slapi
{
	[System.Serializable]
	public struct TimeSpan
	{
		public readonly double Value;

		public TimeSpan( double value ) {
			this.Value = value;
		}
		
		public string toString() {
			return this.Value.ToString();
		}

		/// <summary>
		/// Same forwarding as in Time.
		/// </summary>
		public override string ToString() {
			return this.toString();
		}
	}
}
