/*
 * Maps view names from controller responses to view types, with an optional per-view container
 * value. The Android container reads that value as the layout id to place a fragment in.
 * Subclasses register views in Initialize, which receives whether the device is a phone or a
 * tablet so they can choose types per device.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Privovia {
  public abstract class ViewTypeTable {

    //Enums
    public enum DEVICE_SPECIFICATION { PHONE, TABLET }

    //MemberVariables
    private Dictionary<string, Type> Table;
    private Dictionary<string, object> PreferdContainerTable;

    //AbstractMethods
    protected abstract void Initialize(DEVICE_SPECIFICATION ds);
          
    //Constructor
    public ViewTypeTable(DEVICE_SPECIFICATION ds) {
      Table = new Dictionary<string, Type>();
      PreferdContainerTable = new Dictionary<string, object>();
      
      Initialize(ds);
    }

    /// <summary>
    /// Rejects types that do not implement IView. Registering an id again replaces its type, but a
    /// null preferesContainer keeps any container registered earlier for that id.
    /// </summary>
    public void AddViewType(string id, Type viewtype,  object preferesContainer = null ) {
      if(!viewtype.GetInterfaces().Contains(typeof(IView)))
        throw new ArgumentException("The provided view type does not implement the IView interface.");
      
      if(Table.ContainsKey(id))
        Table.Remove(id);
      Table.Add(id, viewtype);

      if (preferesContainer != null) {
          if(PreferdContainerTable.ContainsKey(id))
              PreferdContainerTable.Remove(id);
          PreferdContainerTable.Add(id, preferesContainer);
      }
    }

    public Type GetViewType(string id) {

      if(!Table.ContainsKey(id))
        return null;
      
      return Table[id];
    }

    public bool Contains(string id) {
      return Table.ContainsKey(id);
    }

      /// <summary>
      /// Returns null when the stored value is not a string, such as an int layout id;
      /// GetPreferedContainerId is the int counterpart and throws on a non-int value.
      /// </summary>
      public string GetPreferedContainer(string id) {
        if(!PreferdContainerTable.ContainsKey(id))
          return null;
        return PreferdContainerTable[id] as string;
      }

      public int? GetPreferedContainerId(string id)
      {
          if (!PreferdContainerTable.ContainsKey(id))
              return null;
          return (int?) PreferdContainerTable[id];
      }
      
      public bool ContainsPreferedContainer(string id) {
          return PreferdContainerTable.ContainsKey(id);
      }



  }
}
