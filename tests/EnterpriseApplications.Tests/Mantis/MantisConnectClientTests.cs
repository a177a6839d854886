/*
 * Runs the generated MantisConnectPortTypeClient against an in-process MantisConnectServer on
 * loopback. It checks lists, issue and attachment submission, and faults. The class fixture starts
 * one server per test class, created with the path of mantisconnect.json in the output folder.
 * Server.Issues lets tests inspect what the server received. Completed turns the event-based Async
 * calls into a result that can be asserted on.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using MantisConnect;
using MantisConnector.MantisConnectService;
using Xunit;

namespace EnterpriseApplications.Tests.Mantis
{
    /// <summary>Starts the MantisConnect stand-in on a free loopback port, once for the class.</summary>
    public sealed class MantisConnectStandIn : IDisposable
    {
        /// <summary>
        /// There is one server per fixture instance, and IClassFixture shares it among all tests of
        /// a class.
        /// </summary>
        internal readonly MantisConnectServer Server = new MantisConnectServer(Path.Combine(AppContext.BaseDirectory, "mantisconnect.json"));

        public MantisConnectStandIn()
        {
            // Binding to port 0 makes the system choose a free loopback port, which is read back
            // and released so Server.Start can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server.Start(port);
        }

        public void Dispose()
        {
            // Runs once after all tests of the class have finished.
            Server.Stop();
        }
    }

    public class MantisConnectClientTests : IClassFixture<MantisConnectStandIn>
    {
        /// <summary>
        /// These are the credentials the server accepts. Any other password draws a fault.
        /// </summary>
        const string Login = "tester", Password = "secret";
        readonly MantisConnectStandIn standIn;
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so each test gets its own
        /// client while sharing the fixture's server.
        /// </summary>
        readonly MantisConnectPortTypeClient client;

        public MantisConnectClientTests(MantisConnectStandIn standIn)
        {
            this.standIn = standIn;
            // Built the way WdSubmitToMantis builds it.
            client = new MantisConnectPortTypeClient("MantisConnectPort", standIn.Server.Url);
        }

        /// <summary>Starts an Async call off the test's synchronization context and waits for its Completed event.</summary>
        static T Completed<T>(Action<EventHandler<T>> subscribe, Action start)
        {
            // The handler is subscribed before the call starts, so even an immediate completion
            // sets the result. The 30-second wait turns a Completed event that never arrives into
            // a failed assertion instead of a hang.
            var done = new TaskCompletionSource<T>();
            subscribe((sender, e) => done.SetResult(e));
            Task.Run(start).Wait();
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)));
            return done.Task.Result;
        }

        [Fact]
        public void UserAccessibleProjectsListWithTheirSubprojects()
        {
            var e = Completed<mc_projects_get_user_accessibleCompletedEventArgs>(h => client.mc_projects_get_user_accessibleCompleted += h,
                () => client.mc_projects_get_user_accessibleAsync(Login, Password));

            // Projects 1 and 2 are listed at the top level. Project 3 appears only as a subproject
            // of project 1.
            Assert.Equal(new[] { "1 Webshop", "2 Backoffice" }, e.Result.Select(p => p.id + " " + p.name));
            Assert.Equal("3 Webshop Mobile", e.Result[0].subprojects.Single().id + " " + e.Result[0].subprojects.Single().name);
            Assert.Empty(e.Result[1].subprojects);
        }

        [Fact]
        public void PrioritiesSeveritiesAndReproducibilitiesList()
        {
            var priorities = Completed<mc_enum_prioritiesCompletedEventArgs>(h => client.mc_enum_prioritiesCompleted += h,
                () => client.mc_enum_prioritiesAsync(Login, Password)).Result;
            var severities = Completed<mc_enum_severitiesCompletedEventArgs>(h => client.mc_enum_severitiesCompleted += h,
                () => client.mc_enum_severitiesAsync(Login, Password)).Result;
            var reproducibilities = Completed<mc_enum_reproducibilitiesCompletedEventArgs>(h => client.mc_enum_reproducibilitiesCompleted += h,
                () => client.mc_enum_reproducibilitiesAsync(Login, Password)).Result;

            Assert.Equal("30 normal", priorities[2].id + " " + priorities[2].name);
            // The entries are read by array position, so the assertions also fix the order in
            // which the server lists them.
            Assert.Equal(8, severities.Length);
            Assert.Equal("70 crash", severities[6].id + " " + severities[6].name);
            Assert.Equal("10 always", reproducibilities[0].id + " " + reproducibilities[0].name);
        }

        [Fact]
        public void CategoriesOfASubprojectList()
        {
            var e = Completed<mc_project_get_categoriesCompletedEventArgs>(h => client.mc_project_get_categoriesCompleted += h,
                () => client.mc_project_get_categoriesAsync(Login, Password, "3"));

            // Subproject 3 is asked for by its ID as a string and has categories of its own.
            Assert.Null(e.Error);
            Assert.Equal(new[] { "General", "Layout" }, e.Result);
        }

        [Fact]
        public void IssueIsAddedAndAnImageAttachedToIt()
        {
            var issue = new IssueData
            {
                summary = "Login fails", description = "Login fails with a valid password", category = "Checkout",
                priority = new ObjectRef { id = "40", name = "high" }, severity = new ObjectRef { id = "60", name = "major" },
                reproducibility = new ObjectRef { id = "10", name = "always" }, project = new ObjectRef { id = "1" },
            };
            // The attachment must come back with exactly these bytes.
            byte[] image = { 0x89, 0x50, 0x4E, 0x47, 0, 1, 2, 255 };

            // These are synchronous calls. The issue ID returned as a string is passed to the
            // attachment call and later matched against Issue.Id on the server.
            string bugId = client.mc_issue_add(Login, Password, issue);
            string attachmentId = client.mc_issue_attachment_add(Login, Password, bugId, "Attachement1.Png", "image/Png", image);

            Issue held = standIn.Server.Issues.Single(i => i.Id.ToString() == bugId);
            // Priority, severity and reproducibility are stored by their ObjectRef id, not by
            // name.
            Assert.Equal(new[] { "1", "Login fails", "Login fails with a valid password", "Checkout", "40", "60", "10" },
                new[] { held.ProjectId, held.Summary, held.Description, held.Category, held.Priority, held.Severity, held.Reproducibility });
            Attachment attachment = held.Attachments.Single();
            Assert.Equal(attachmentId, attachment.Id.ToString());
            Assert.Equal("Attachement1.Png image/Png", attachment.Name + " " + attachment.FileType);
            Assert.Equal(image, attachment.Content);
        }

        [Fact]
        public void WrongPasswordIsAnsweredWithAFault()
        {
            // On the synchronous path, a wrong password is thrown as a FaultException carrying the
            // server's message.
            var fault = Assert.Throws<FaultException>(() => client.mc_issue_add(Login, "wrong", new IssueData { summary = "x", project = new ObjectRef { id = "1" } }));

            Assert.Equal("Access denied", fault.Message);
        }

        [Fact]
        public void UnknownProjectReachesTheCompletedHandlerAsAFault()
        {
            var e = Completed<mc_project_get_categoriesCompletedEventArgs>(h => client.mc_project_get_categoriesCompleted += h,
                () => client.mc_project_get_categoriesAsync(Login, Password, "99"));

            // On the Async path the fault arrives in e.Error, and reading e.Result then throws
            // TargetInvocationException instead of returning data.
            Assert.IsType<FaultException>(e.Error);
            Assert.Throws<System.Reflection.TargetInvocationException>(() => e.Result);
        }
    }
}
