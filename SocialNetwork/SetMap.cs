using System.Collections.Generic;

static class SetMap
{
    /// <summary>
    /// Adds the item to the key's set, making the set on the key's first item.
    /// </summary>
    public static void AddTo<T>(this Dictionary<User, HashSet<T>> map, User key, T item)
    {
        if (!map.TryGetValue(key, out var items))
        {
            map[key] = items = new HashSet<T>();
        }
        items.Add(item);
    }
}
