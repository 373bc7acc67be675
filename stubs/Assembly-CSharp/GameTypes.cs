// Stand-in for the game's own types (Assembly-CSharp.dll), in the global namespace as in the game:
// only the members that the plugins use.
using UnityEngine;

public class Item : ScriptableObject
{
    public GameObject spawnPrefab;
}

public class TerminalNode : ScriptableObject
{
    public bool clearPreviousText;

    public string displayText;
}

public class Shovel : MonoBehaviour
{
}
