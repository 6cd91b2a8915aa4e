using System;

namespace GARRETRA.EC.Utilities {
  /// <summary>
  /// User is pinned to 3, so the values are not contiguous.
  /// </summary>
  public enum eLibraryTypes { Server, Client, User = 3 }
  public enum eSascodeTypes { SurveySelect, Index } 
}
