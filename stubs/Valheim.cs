// Stand-in for the game's own types that the plugin reads: the biome enums and the clutter system.
using System.Collections.Generic;
using UnityEngine;

public class Heightmap
{
    public enum Biome
    {
        None = 0
    }

    public enum BiomeArea
    {
        Everything = 7
    }
}

public class ClutterSystem
{
    /// <summary>Set by the game once its clutter is loaded.</summary>
    public static ClutterSystem instance;

    public List<Clutter> m_clutter = new List<Clutter>();

    public class Clutter
    {
        public bool m_enabled = true;
        public GameObject m_prefab;
    }
}
