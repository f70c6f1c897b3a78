// Stand-ins for the PABCSystem, __RedirectIOMode and PABCExtensions modules: a config
// dictionary and hooks that have no work in this program.
using System.Collections.Generic;

namespace PABCSystem
{
  public class PABCSystem
  {
    public static Dictionary<string, string> __CONFIG__ = new Dictionary<string, string>();

    public static void __InitModule__() { }

    public static void __FinalizeModule__() { }
  }
}

namespace __RedirectIOMode
{
  public class __RedirectIOMode
  {
    public static void __InitModule__() { }
  }
}

namespace PABCExtensions
{
  public class PABCExtensions
  {
    public static void __InitModule__() { }
  }
}
