using System;
using System.Collections.Generic;
using Newtonsoft.Json;

[Serializable]
public class AssetLibrary<T> where T : Asset
{
    public List<T> list = new List<T>();

    public Dictionary<string, T> dict = new Dictionary<string, T>();

    /// <summary>
    /// The current entry, which the library's edits act on.
    /// </summary>
    public T t;

    public virtual void init()
    {
    }

    public T add(T pAsset)
    {
        dict[pAsset.id] = pAsset;
        list.Add(pAsset);
        return pAsset;
    }

    /// <summary>
    /// Registers a deep copy of pFrom under pNew and makes it the current entry. pFrom must be
    /// registered already, or the lookup throws.
    /// </summary>
    public T clone(string pNew, string pFrom)
    {
        T copy = JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(dict[pFrom]));
        copy.id = pNew;
        t = add(copy);
        return t;
    }
}
