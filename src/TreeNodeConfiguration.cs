/*
 * Tree node holding a configuration control that is either given directly or created by a factory
 * the first time it is loaded.
 */
using System;
using Common;

namespace CardDesigner
{
  public class TreeNodeConfiguration : System.Windows.Forms.TreeNode
  {
    IConfigurationControl cont;
    Func<IConfigurationControl> action;
    bool loaded = false;

    public TreeNodeConfiguration(string text, IConfigurationControl cont) : base(text) 
    {
      this.cont = cont;
    }

    public TreeNodeConfiguration(string text, Func<IConfigurationControl> action)
      : base(text)
    {
      this.action = action;
    }

    internal bool Loaded { 
      get { return loaded; }
    }

    /// <summary>
    /// The factory runs only while no control is held, so later calls return the same control. If
    /// the factory returns null, the next call runs it again, even though Loaded is already true.
    /// </summary>
    internal IConfigurationControl Load()
    {
      if (cont == null && action != null)
      {
        cont = action();
      }

      loaded = true;

      return cont;
    }
    
    public IConfigurationControl Control
    {
      get { return cont; }
    }
  }
}
