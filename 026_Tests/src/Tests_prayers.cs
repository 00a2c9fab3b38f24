/*
 * Unit tests, run with MSTest and checked with NFluent, drive the Content and SocialGraph types
 * through publishing, following, building a feed, liking and sharing. Each test builds its own
 * users, posts, graph and content, so no state passes between tests. Follows and publications must
 * be in place before GetFollows and GetFeed are called, because the feed is built from the posts
 * of followed users. The assertions read the dictionaries that Content and SocialGraph expose,
 * each keyed by the user who acted.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NFluent;
using System.Linq;

namespace Tests
{

    [TestClass]
    public class Tests_prayers
    {
        [TestMethod]
        public void Test_001()
        {
            // Create the users.
            var u1 = new User(1);

            // Create the posts.
            var p1 = new Post("Some Content1");
            var p2 = new Post("Some Content2");

            // Create the content.
            var content = new Content();

            // Publish the posts.
            content.Publish(u1, p1);
            // The second publish by the same user has to add to u1's existing entry; the
            // single-key check below depends on that.
            content.Publish(u1, p2);

            // Test.
            Check.That(content.PublishedPosts.Keys).CountIs(1);
            Check.That(content.PublishedPosts.Keys).Contains(new[] { u1 });
            // Contains only checks that p1 and p2 are present, not their order or that nothing
            // else is there.
            Check.That(content.PublishedPosts[u1]).Contains(new[] { p1, p2 });
        }

        [TestMethod]
        public void Test_002()
        {
            // Create the users.
            var u1 = new User(1);
            var u2 = new User(2);
            var u3 = new User(3);
            var u4 = new User(4);
            var u5 = new User(5);

            // Create the social graph by making follows.
            var socialGraph = new SocialGraph();
            // The follower is the first argument, so all four calls make u1 the follower and leave
            // one key.
            socialGraph.Follows(u1, u2);
            socialGraph.Follows(u1, u3);
            socialGraph.Follows(u1, u4);
            socialGraph.Follows(u1, u5);

            // Test.
            Check.That(socialGraph.Follow.Keys).CountIs(1);
            Check.That(socialGraph.Follow.Keys).Contains(u1);
            Check.That(socialGraph.Follow[u1]).Contains(new[] { u2, u3, u4, u5 });
        }

        [TestMethod]
        public void Test_003()
        {
            // Create the users.
            var u1 = new User(1);
            var u2 = new User(2);
            var u3 = new User(3);
            var u4 = new User(4);
            var u5 = new User(5);

            // Create the social graph by making follows.
            var socialGraph = new SocialGraph();
            socialGraph.Follows(u1, u2);
            socialGraph.Follows(u1, u3);
            socialGraph.Follows(u1, u4);
            socialGraph.Follows(u1, u5);

            // Create the posts.
            var p1 = new Post("Some Content1");
            var p2 = new Post("Some Content2");

            // Create the content.
            var content = new Content();
            content.Publish(u2, p1);
            content.Publish(u3, p2);

            // Get the feed.
            var follows = socialGraph.GetFollows(u1);
            // The follow list drives the feed: u2 and u3 published one post each and u4 and u5
            // published none, so the expected count is 1 + 1 + 0 + 0 = 2.
            var feed = content.GetFeed(follows);

            // Test.
            Check.That(feed).CountIs(2);
        }

        [TestMethod]
        public void Test_004()
        {
            // Create the users.
            var u1 = new User(1);
            var u2 = new User(2);
            var u3 = new User(3);
            var u4 = new User(4);
            var u5 = new User(5);

            // Create the social graph by making follows.
            var socialGraph = new SocialGraph();
            socialGraph.Follows(u1, u2);
            socialGraph.Follows(u1, u3);
            socialGraph.Follows(u1, u4);
            socialGraph.Follows(u1, u5);

            // Create the posts.
            var p1 = new Post("Some Content1");
            var p2 = new Post("Some Content2");

            // Create the content.
            var content = new Content();
            content.Publish(u2, p1);
            content.Publish(u3, p2);

            // Like and share.
            content.Like(u1, p2);
            content.Share(u1, p1);

            // Test.
            Check.That(content.LikedPosts.Keys).CountIs(1);
            Check.That(content.LikedPosts.Keys).Contains(new[] { u1 });
            Check.That(content.LikedPosts[u1]).Contains(new[] { p2 });

            // Shares are kept in their own dictionary, apart from likes, and hold one key for the
            // single sharing user.
            Check.That(content.SharedPosts.Keys).CountIs(1);
            Check.That(content.SharedPosts.Keys).Contains(new[] { u1 });
            Check.That(content.SharedPosts[u1]).Contains(new[] { p1 });
        }
    }
}
