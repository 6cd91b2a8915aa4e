/*
 * Passes command-line arguments to CommandLineService.RegMain on an STA thread and returns its
 * result as the exit code.
 */
namespace GARRETRA.EG
{
    using GARRETRA.EG.Framework.Services;
    using System;

 internal static class EntryPoint
 {
  [STAThread]
  private static int Main(string[] args)
  {
   return CommandLineService.RegMain(args);
  }
 }
}
