/*
 * Ways to submit work: run it now, run it later, or cancel.
 */
namespace GARRETRA.EC.Data.Model {
  public enum eSubmitType { RunNow, RunLater, Cancel }
}
