/// <summary>
/// Each Post is a post of its own, whatever its text.
/// </summary>
public class Post
{
    public string Text { get; }

    public Post(string text)
    {
        Text = text;
    }
}
