using System.Collections.Generic;

/// <summary>
/// For each user, the users that user follows.
/// </summary>
public class SocialGraph
{
    public Dictionary<User, HashSet<User>> Follow { get; } = new();

    public void Follows(User follower, User followed) => Follow.AddTo(follower, followed);

    public IEnumerable<User> GetFollows(User user)
    {
        return Follow.TryGetValue(user, out var followed) ? followed : new HashSet<User>();
    }
}
