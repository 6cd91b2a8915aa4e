/*
 * Settable transport link fields: href and uri strings, HTTP verb, LinkRelationship kind, media
 * type and response type.
 */
using GTL_transport_Interfaces;
using GTLR_Types;
namespace SybeTix {
  public interface ILink : ITransportModel {
    string href { get; set;}
    HttpVerb method { get; set;}
    LinkRelationship rel { get; set;}
    string type { get; set;}
    string uri { get; set;}
    string responseType { get; set;}

  }
}
