/*
 * Base of library entries; id is the key AssetLibrary registers each entry under.
 */
using System;

[Serializable]
public class Asset
{
    public string id;
}
