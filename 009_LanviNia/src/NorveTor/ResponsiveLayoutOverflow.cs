/*
 * Four overflow modes numbered 0 to 3, with SCROLL as the default value.
 */
namespace NorveTor {
  public enum ResponsiveLayoutOverflow {
    SCROLL,
    FIT,
    GROW,
    STACK
  }
}
