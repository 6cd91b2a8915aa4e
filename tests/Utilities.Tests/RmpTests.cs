/*
 * Tests the remote call machinery. Calculator has the shape of a service: its public Callable
 * method either runs its private object[] overload at once or, when AsyncNeeded, hands it to
 * Execute and returns null. Results then go to the handler registered under the method name and
 * errors to ErrorHandler; with a proxy delegate, the call is sent as encoded XML and the decoded
 * reply is delivered. The remaining tests round-trip messages and values through Encoder and
 * Decoder, including a Transferable object resolved from a session cache. Parallel test runs are
 * turned off, and one test sets the static Util.CurrentSession and clears it in finally.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.RMP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARRETRA.EC.Utilities.Tests
{
    /// <summary>A service written as the product's services are: public method, private object[] overload.</summary>
    public class Calculator : RemoteObject
    {
        public Calculator() { }

        /// <summary>
        /// The proxyCall delegate receives the encoded call and a reply callback, and is passed on
        /// to the base constructor.
        /// </summary>
        public Calculator(Action<string, Action<string>> proxyCall) : base(proxyCall) { }

        [Callable]
        public int? Add(int a, int b)
        {
            var args = new object[] { a, b };
            // AsyncNeeded picks the path, and the null return tells the caller that the result
            // will arrive through a handler.
            if (AsyncNeeded)
            {
                // The method group binds to the private object[] overload, whose signature matches
                // Func<object[], object>.
                Func<object[], object> f = Add;
                Execute(f, args);
                return null;
            }
            // The synchronous path unboxes the result of the same overload.
            return (int)Add(args);
        }

        private object Add(object[] args)
        {
            // A negative b throws, which the async test uses to reach ErrorHandler.
            if ((int)args[1] < 0)
                throw new ArgumentOutOfRangeException("b");
            // Adds 1000 when a session is current, so a result of 1002 for 1 + 1 shows the work
            // ran with the caller's session.
            return (int)args[0] + (int)args[1] + (Util.CurrentSession == null ? 0 : 1000);
        }
    }

    [Remotable]
    public class Person
    {
        [Callable] public string Name { get; internal set; }
        [Callable] public DateTime Born { get; internal set; }
    }

    public class RmpTests
    {
        [Fact]
        public void AsyncCallDeliversResultToHandlerOfItsMethod()
        {
            using (var calc = new Calculator())
            {
                Assert.Equal(5, calc.Add(2, 3));            // no handler: the call runs directly

                object result = null;
                var done = new ManualResetEventSlim();
                calc.AddResultHandler("Add", r => { result = r; done.Set(); });
                // Once a handler for Add exists, the call goes async: it returns null and the
                // handler later receives 5. The ten-second wait makes a lost result fail instead
                // of hanging.
                Assert.Null(calc.Add(2, 3));
                Assert.True(done.Wait(10000));
                Assert.Equal(5, result);
            }
        }

        [Fact]
        public void AsyncErrorGoesToErrorHandlerAndWorkerSeesCallersSession()
        {
            var session = new FakeSession();
            Util.CurrentSession = session;
            try
            {
                using (var calc = new Calculator())
                {
                    Exception error = null;
                    object result = null;
                    // Two signals are expected, one from the failing call and one from the good
                    // call, in either order.
                    var done = new CountdownEvent(2);
                    calc.ErrorHandler = ex => { error = ex; done.Signal(); };
                    calc.AddResultHandler("Add", r => { result = r; done.Signal(); });
                    calc.Add(1, -1);
                    calc.Add(1, 1);
                    Assert.True(done.Wait(10000));
                    Assert.IsType<ArgumentOutOfRangeException>(error);
                    // 1 + 1 plus 1000 for the session set on this thread.
                    Assert.Equal(1002, result);
                }
            }
            finally
            {
                // CurrentSession is static, so it is reset to leave the other tests without a
                // session.
                Util.CurrentSession = null;
            }
        }

        [Fact]
        public void ProxyCallSendsEncodedCallAndDeliversDecodedReply()
        {
            string sent = null;
            // The proxy records the XML it is sent and answers at once with 7 encoded as a Return
            // value, so the delivered result comes from the reply and not from the arguments.
            var calc = new Calculator((xml, reply) => { sent = xml; reply(Encoder.Convert(7, true, true, "Return")); });
            object result = null;
            calc.AddResultHandler("Add", r => result = r);
            Assert.Null(calc.Add(3, 4));

            var call = XElement.Parse(sent);
            Assert.Equal("Add", (string)call.Attribute("method"));
            // The last child of the call element is the second argument, 4.
            Assert.Equal("4", ((XElement)call.LastNode).Value);
            Assert.Equal(7, result);
        }

        [Fact]
        public void ReplyWithoutWaitingCallIsRefused()
        {
            // Reply with no call waiting is expected to throw ArgumentException.
            Assert.Throws<ArgumentException>(() => new Calculator().Reply("42", EventArgs.Empty));
        }

        [Fact]
        public void MessageKeepsSenderPayloadAndKindThroughItsXml()
        {
            var who = new Person { Name = "Ann", Born = new DateTime(2001, 2, 3, 4, 5, 6, DateTimeKind.Utc) };
            // SystemMessage is expected to name System as its sender, and its XML must survive a
            // reload unchanged, including the UTC time of the Remotable payload.
            var stored = new SystemMessage(SystemMessage.eReason.Add, who).ToXML();

            var reloaded = new Message(XElement.Parse(stored.ToString()));
            var person = Assert.IsType<Person>(reloaded.Payload);
            Assert.Equal("Ann", person.Name);
            Assert.Equal(who.Born, person.Born);
            Assert.Equal("System", reloaded.Sender);
            Assert.Equal(stored.ToString(), reloaded.ToXML().ToString());

            var share = new ShareMessage("RS2101", ShareMessage.eCommand.Update, "text");
            Assert.Equal(ShareMessage.eCommand.Update, share.Command);
        }

        [Fact]
        public void DecoderReadsWhatMessageServiceReceives()
        {
            // With no session and false as the last argument, a plain int decodes from the element
            // text.
            Assert.Equal(120, (int)Decoder.GetObject(typeof(int), XElement.Parse("<holdTime>120</holdTime>"), null, false));

            var msg = new UserMessage("ann", "hello", null, UserMessage.eAttachmentType.None);
            var request = XElement.Parse("<msg>" + Encoder.Convert(msg, true, true, "Object") + "</msg>");
            var read = (Message)Decoder.GetObject(typeof(Message), request, null, false);
            Assert.Equal("ann", read.Sender);
            Assert.Equal("hello", read.Payload);

            var session = new FakeSession();
            var calc = new TransferableCalc();
            session.AddCachedObject(typeof(TransferableCalc).FullName, calc);
            // Encoding a Transferable object gives a reference. Decoding it with true resolves it
            // from the session cache by the type's full name, and without a session the decode
            // throws InvalidOperationException.
            var reference = XElement.Parse(Encoder.Convert(calc, true, true, "Object"));
            Assert.Same(calc, Decoder.GetObject(typeof(object), reference, session, true));
            Assert.Throws<InvalidOperationException>(() => Decoder.GetObject(typeof(object), reference, null, true));
        }
    }

    /// <summary>
    /// A Transferable subclass of Calculator, used only as the value looked up in the session
    /// cache.
    /// </summary>
    [Transferable]
    public class TransferableCalc : Calculator { }

    internal class FakeSession : ISession
    {
        /// <summary>
        /// Backs AddCachedObject and GetCachedObject: adding under an existing key replaces the
        /// value, and an unknown key reads as null.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, object> m_Cache = new System.Collections.Generic.Dictionary<string, object>();
        public string SessionID { get { return "LS_TEST"; } }
        public string TempFolderPath { get { return Path.GetTempPath(); } }
        public object GetService(string name) { return null; }
        public void AddCachedObject(string key, object value) { m_Cache[key] = value; }
        public object GetCachedObject(string key) { object o; return m_Cache.TryGetValue(key, out o) ? o : null; }
    }
}
