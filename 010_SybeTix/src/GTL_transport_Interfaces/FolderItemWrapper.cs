/*
 * Reads the folder type of a wrapped native folder item: it passes the instance address from
 * getWrappedClass()[0] to transport._FolderItem.getFolderType and casts the native FolderTypeValue
 * to the managed FolderType.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace GTL_transport_Interfaces {
    public class FolderItemWrapper : MediaTypeWrapper, IFolderItem {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual FolderType getFolderType() {
            transport.FolderTypeValue retValue;
            FolderType retInterface;
            try {
                retValue = transport._FolderItem.getFolderType( (nint) getWrappedClass()[0] );
                FolderType retValue_nv_raw = ( FolderType ) retValue;
                // The numeric cast keeps any native value, even one with no FolderType member.
                retInterface = ( FolderType ) retValue;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retInterface;
        }
    }
}
