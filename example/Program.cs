/*
 * Builds two forums, one message and one topic from fixed values, as a loader would, and prints
 * each through its abstract base type, so only the members Forum, Msg or LinearTreeMsg expose are
 * read. Values go in through constructors and Impl-named or writable setters and come back out
 * through the base members.
 */
using System;
using Talvoria.Janus.ObjectModel;


namespace Talvoria.Janus.Example
{
    /// <summary>
    /// Does a loader's part with fixed values, then prints each record as its base type reads it.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // Arguments map by position onto Forum's members in declaration order, as the tests
            // pair them: the seventh, eighth and ninth are MessagesCount, RepliesToMeUnread and
            // Unread.
            Forum[] forums =
            {
                new ForumImpl(1, "general", 100, true, true, false, 120, 2, 15, true, 1, "Talk of anything"),
                new ForumImpl(2, "dotnet", 100, false, true, true, 48, 0, 0, false, 2, "C# and .NET"),
            };
            foreach (Forum forum in forums)
            {
                // For the first forum this prints "forum 1: general, 120 messages, 15 unread, 2
                // replies to me unread".
                Console.WriteLine("forum {0}: {1}, {2} messages, {3} unread, {4} replies to me unread",
                    forum.ID, forum.Name, forum.MessagesCount, forum.Unread, forum.RepliesToMeUnread);
            }

            // The base Msg constructor does nothing with its provider, so passing null there is
            // harmless.
            Msg msg = new MsgImpl(null)
            {
                IDImpl = 501, ForumID = 2, NameImpl = "Ann", SubjectImpl = "Closing this thread",
                DateImpl = new DateTime(2026, 12, 1, 9, 30, 0), RepliesCount = 3, RepliesUnread = 1,
                ClosedImpl = true, LastModeratedImpl = new DateTime(2026, 12, 2, 8, 0, 0),
            };
            // TopicID is never set for this message, and the tests expect it to read 0.
            Console.WriteLine("message {0}: {1}, {2} replies, {3} unread, closed {4}, moderated {5:yyyy-MM-dd HH:mm}, topic {6}",
                msg.ID, msg.Subject, msg.RepliesCount, msg.RepliesUnread, msg.Closed, msg.LastModerated, msg.TopicID);

            // Unlike the message above, this record takes TopicID directly in its initializer.
            LinearTreeMsg topic = new LinearTreeMsgImpl(null)
            {
                IDImpl = 502, ForumID = 2, SubjectImpl = "Which target framework?", UserNick = "bob",
                DateImpl = new DateTime(2026, 12, 3, 14, 0, 0), RepliesCount = 7, RepliesUnread = 4, TopicID = 480,
            };
            Console.WriteLine("topic {0}: {1}, {2} replies, {3} unread, closed {4}, topic {5}",
                topic.ID, topic.Subject, topic.RepliesCount, topic.RepliesUnread, topic.Closed, topic.TopicID);
        }
    }
}
