using System;

namespace GARRETRA.EC.Utilities {
  /// <summary>
  /// User is pinned to 3; Unknown (-1) is a library of no known kind.
  /// </summary>
  public enum eLibraryTypes { Unknown = -1, Server, Client, Temp, User = 3, EvaluationResult }
  public enum eSascodeTypes { SurveySelect, Index } 
}
