using System.Collections.Generic;
using System.Linq;

/// <summary>
/// For each user, the posts that user published, liked and shared.
/// </summary>
public class Content
{
    public Dictionary<User, HashSet<Post>> PublishedPosts { get; } = new();
    public Dictionary<User, HashSet<Post>> LikedPosts { get; } = new();
    public Dictionary<User, HashSet<Post>> SharedPosts { get; } = new();

    public void Publish(User user, Post post) => PublishedPosts.AddTo(user, post);

    public void Like(User user, Post post) => LikedPosts.AddTo(user, post);

    public void Share(User user, Post post) => SharedPosts.AddTo(user, post);

    /// <summary>
    /// The posts that the given users published.
    /// </summary>
    public List<Post> GetFeed(IEnumerable<User> users)
    {
        return users.Where(PublishedPosts.ContainsKey).SelectMany(user => PublishedPosts[user]).ToList();
    }
}
