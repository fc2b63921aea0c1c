/*
 * Declares a delegate type for void methods that take one string argument.
 */
namespace LiveGoldPrice
{
  public delegate void Def_DoUpdateUI(string data);
}
