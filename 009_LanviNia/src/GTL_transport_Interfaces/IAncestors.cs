#pragma warning disable
using System.Collections.Generic;

namespace GTL_transport_Interfaces {
/// <summary>
/// Media-typed model that pairs a childUri with the list of folder items given as its ancestors.
/// </summary>
public interface IAncestors : IMediaType, ITransportModel
{
string childUri  {
get;
set;
}

System.Collections.Generic.List<GTL_transport_Interfaces.IFolderItem> ancestors  {
get;
set;
}

}

}
