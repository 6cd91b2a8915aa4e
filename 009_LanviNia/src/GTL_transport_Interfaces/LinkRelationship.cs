/*
 * Thirteen link kinds numbered 0 to 12 in declared order, so ADD_MEMBER is the default value.
 */
namespace GTL_transport_Interfaces {
  public enum LinkRelationship {
    ADD_MEMBER,
    ANCESTORS,
    COLLECTION,
    CONTENT,
    CREATE_MEMBER,
    DELETE_SELF,
    DELETE_RECURSIVELY,
    MEMBERS,
    PACKAGE,
    REQUERY,
    SELF,
    UPDATE,
    REPORT_PACKAGE
  }
}
