using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

// The model's schema attribute and the relationships named by the navigation properties of
// HIBackup, P2kPatient, Address and THIAddrOrg (HIModel.csdl declares the same associations). Each
// is a foreign-key association: HIBackup.PatientID, THIAddrOrg.RefId and THIAddrOrg.OrgId hold the key.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("HIModel", "P2kPatientHIBackup", "P2kPatient", RelationshipMultiplicity.ZeroOrOne, typeof(Cynozo.HI.Adapter.P2kPatient), "HIBackup", RelationshipMultiplicity.Many, typeof(Cynozo.HI.Adapter.HIBackup), true)]
[assembly: EdmRelationshipAttribute("HIModel", "AddressTHIAddrOrg", "Address", RelationshipMultiplicity.One, typeof(Cynozo.HI.Adapter.Address), "THIAddrOrg", RelationshipMultiplicity.Many, typeof(Cynozo.HI.Adapter.THIAddrOrg), true)]
[assembly: EdmRelationshipAttribute("HIModel", "AddressTHIAddrByOrg", "Address", RelationshipMultiplicity.One, typeof(Cynozo.HI.Adapter.Address), "THIAddrOrg", RelationshipMultiplicity.Many, typeof(Cynozo.HI.Adapter.THIAddrOrg), true)]
