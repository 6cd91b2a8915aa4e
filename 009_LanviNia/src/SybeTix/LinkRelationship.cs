/*
 * Lists thirty-three link relationship kinds in alphabetical order, valued 0 to 32. Inserting a
 * member shifts every later value, which changes the meaning of any integers already stored.
 */
namespace SybeTix
{
    public enum LinkRelationship
    {
        ADD_MEMBER,
        ALTERNATE_REPRESENTATION,
        ANCESTORS,
        AUTHORIZATION,
        AVATAR,
        AVATAR_CONTENT,
        CHECK_TOKEN,
        CLIENTS,
        COLLECTION,
        CONTENT,
        CREATE_JOB,
        CREATE_JOB_WITH_PARAMETERS,
        CREATE_MEMBER,
        DELETE_ALL,
        DELETE_FOR_REPORT,
        DELETE_RECURSIVELY,
        DELETE_SELF,
        FONTS,
        IDENTITY_PROVIDERS,
        IDENTITY_ZONES,
        IMAGE,
        MEMBERS,
        MEMBERSHIPS,
        PACKAGE,
        PATCH,
        REPORT_PACKAGE,
        REQUERY,
        SELF,
        TOKEN,
        TOKEN_KEY,
        UPDATE,
        UPDATE_CONTENT,
        USERS
    };
}
