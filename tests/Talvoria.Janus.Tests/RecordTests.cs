/*
 * Checks that each record hands back, through its abstract base, what was put into it, and what
 * the base reports for members left unset. Each test builds one record with a constructor or
 * object initializer, then asserts only through a variable typed as Forum, Msg or LinearTreeMsg.
 * No test shares state with another.
 */
using System;
using Talvoria.Janus.ObjectModel;
using Xunit;

namespace Talvoria.Janus.Tests
{
    public class RecordTests
    {
        [Fact]
        public void ForumSnapshotReadsBackUncheckedThroughForum()
        {
            // Arguments map by position onto Forum's members in declaration order. For example, 7
            // is ID, null is Name, 42 is LastSync and -3 is MessagesCount. The null name and
            // negative count are expected back unchanged.
            Forum forum = new ForumImpl(7, null, 42, true, false, true, -3, 2, 9, true, 5, "talk");

            Assert.Equal(7, forum.ID);
            Assert.Null(forum.Name);
            Assert.Equal(42, forum.LastSync);
            Assert.True(forum.IsSubscribed);
            Assert.False(forum.IsRateable);
            Assert.True(forum.RateLimit);
            Assert.Equal(-3, forum.MessagesCount);
            Assert.Equal(2, forum.RepliesToMeUnread);
            Assert.Equal(9, forum.Unread);
            Assert.True(forum.InTop);
            Assert.Equal(5, forum.Priority);
            Assert.Equal("talk", forum.ForumDescription);
        }

        [Fact]
        public void FullMessageReadsBackThroughMsg()
        {
            var date = new DateTime(2026, 3, 1, 10, 0, 0);
            // Read-only base members are filled through their Impl-named counterparts, and
            // writable ones are set directly; TopicID is left unset.
            Msg msg = new MsgImpl(null)
            {
                IDImpl = 11, ParentID = 10, ForumID = 7, NameImpl = "ann", DateImpl = date,
                SubjectImpl = "hello", UserIDImpl = 3, ClosedImpl = true, LastModeratedImpl = date,
                UserNick = "annie", RepliesCount = 4, RepliesUnread = 1, IsRead = true, ArticleId = 8,
            };

            Assert.Equal(11, msg.ID);
            Assert.Equal(10, msg.ParentID);
            Assert.Equal(7, msg.ForumID);
            Assert.Equal("ann", msg.Name);
            Assert.Equal(date, msg.Date);
            Assert.Equal("hello", msg.Subject);
            Assert.Equal(3, msg.UserID);
            Assert.True(msg.Closed);
            Assert.Equal(date, msg.LastModerated);
            Assert.Equal("annie", msg.UserNick);
            Assert.Equal(4, msg.RepliesCount);
            Assert.Equal(1, msg.RepliesUnread);
            Assert.True(msg.IsRead);
            Assert.Equal(8, msg.ArticleId);
            // Nothing sets the topic on this message, so TopicID is expected to read 0.
            Assert.Equal(0, msg.TopicID);
        }

        [Fact]
        public void TopicReadsBackThroughLinearTreeMsgWithFixedValues()
        {
            var date = new DateTime(2026, 3, 2);
            // TopicID is set directly here, while Name, Closed and LastModerated are left unset.
            LinearTreeMsg topic = new LinearTreeMsgImpl(null)
            {
                IDImpl = 20, ForumID = 7, DateImpl = date, SubjectImpl = "topic", UserIDImpl = 3,
                UserNick = "annie", RepliesCount = 6, TopicID = 19,
            };

            Assert.Equal(20, topic.ID);
            Assert.Equal(7, topic.ForumID);
            Assert.Equal(date, topic.Date);
            Assert.Equal("topic", topic.Subject);
            Assert.Equal(3, topic.UserID);
            Assert.Equal("annie", topic.UserNick);
            Assert.Equal(6, topic.RepliesCount);
            Assert.Equal(19, topic.TopicID);
            // The unset members are expected to read fixed values: Name as a constant string,
            // Closed as false and LastModerated as null.
            Assert.Equal("", topic.Name);
            Assert.False(topic.Closed);
            Assert.Null(topic.LastModerated);
        }

        [Fact]
        public void UnsetTopicIdReadsZeroAndUnsetClosedReadsOpen()
        {
            // Records built with no initializer test the unset defaults. Both are read through
            // Msg.
            Msg topic = new LinearTreeMsgImpl(null);
            Msg msg = new MsgImpl(null);

            Assert.Equal(0, topic.TopicID);
            Assert.False(msg.Closed);
        }
    }
}
