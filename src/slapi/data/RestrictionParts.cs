// The parts of a restriction and the storage type of a resource, kept as they were read.
namespace slapi.data {
	/// <summary>
	/// Like each class below, it only hands its structure to StructureDef, which keeps it unread;
	/// toStructure returns that same object, null included.
	/// </summary>
	public class CampaignRestrictionData : global::slapi.StructureDef {
		public CampaignRestrictionData(object value) : base(value) {
		}
	}


	public class HeroRestrictionData : global::slapi.StructureDef {
		public HeroRestrictionData(object value) : base(value) {
		}
	}


	public class OpenedCellsCountRestrictionData : global::slapi.StructureDef {
		public OpenedCellsCountRestrictionData(object value) : base(value) {
		}
	}


	public class SquadRestrictionDef : global::slapi.StructureDef {
		public SquadRestrictionDef(object value) : base(value) {
		}
	}


	public class TabBufDurationRestrictionData : global::slapi.StructureDef {
		public TabBufDurationRestrictionData(object value) : base(value) {
		}
	}


	/// <summary>
	/// Kept unread like the restriction parts above, so code that needs its fields must read them
	/// from the object toStructure returns.
	/// </summary>
	public class ResourceStorageType : global::slapi.StructureDef {
		public ResourceStorageType(object value) : base(value) {
		}
	}
}
