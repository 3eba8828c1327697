/*
 * Checks that the wrapper TransactionScope commits a volatile enlistment when Complete is called
 * before Dispose, and rolls it back when it is not. RunScope builds a new scope and Recorder on
 * each call. It enlists the recorder in the transaction TransactionHelper reports as current and
 * returns the outcome the recorder was told. The constructor runs first for every test.
 */
using System.Transactions;
using VallaRel;
using VallaRel.License;
using VallaRel.Transactions;
using Xunit;

namespace Tests
{
    public class TransactionsTests
    {
        public TransactionsTests()
        {
            // Each test starts from an empty app data folder, so the trial validation below must
            // pass from a clean state.
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        /// <summary>Votes yes and notes the outcome it is told.</summary>
        class Recorder : System.Transactions.IEnlistmentNotification
        {
            public string Outcome;
            public void Prepare(System.Transactions.PreparingEnlistment e) { e.Prepared(); }
            /// <summary>
            /// Done after each outcome tells the transaction this enlistment needs no more calls.
            /// </summary>
            public void Commit(System.Transactions.Enlistment e) { Outcome = "committed"; e.Done(); }
            public void Rollback(System.Transactions.Enlistment e) { Outcome = "rolled back"; e.Done(); }
            public void InDoubt(System.Transactions.Enlistment e) { Outcome = "in doubt"; e.Done(); }
        }

        static string RunScope(bool complete)
        {
            var recorder = new Recorder();
            var scope = new VallaRel.Transactions.TransactionScope();
            // The enlistment must come after the scope is created, so that Current is that scope's
            // transaction. The recorder is passed inside the wrapper notification type.
            new TransactionHelper().Current.EnlistVolatile(new VallaRel.Transactions.IEnlistmentNotification(recorder), EnlistmentOptions.None);
            if (complete)
                scope.Complete();
            // Outcome is read as soon as Dispose returns, so the test relies on the notification
            // having run by then. Without Complete, the recorder is told Rollback.
            scope.Dispose();
            return recorder.Outcome;
        }

        [Fact]
        public void ScopeThatCompletesCommitsAndOneThatDoesNotRollsBack()
        {
            Assert.Equal("committed", RunScope(true));
            Assert.Equal("rolled back", RunScope(false));
        }
    }
}
