/*
 * Exercises the manager end to end against a temporary file. The tests cover a save and load round
 * trip with and without opening the archive externally, the wrapping of read and validation
 * failures, and the tracing and resetting of applied options. xUnit creates a new class instance
 * for each test case, so each case gets a fresh manager with default options and its own temp
 * file.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;

    using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
    using Xunit;

    public class PersistenceManagerTests
    {
        private readonly PersistenceManager manager = new();

        private readonly string file = Path.GetTempFileName();

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SavedSystemLoadsBackAsOpenApplication(bool externally)
        {
            var id = Guid.NewGuid();
            this.manager.Settings.OpenSimulationApplicationExternally = externally;
            this.manager.SaveArchive(this.file, this.manager.CreateSimulationSystem(id, "Plant"));
            var application = this.manager.LoadArchive(this.file);
            Assert.Equal((id, "Plant", this.file), (application.SimulationSystem.Id, application.SimulationSystem.Name, application.ApplicationFilePath));
            // With no external process the application stays open until closed; with one, only
            // while that process has not exited.
            Assert.True(application.IsOpen());
            application.Dispose();
            Assert.False(application.IsOpen());
        }

        [Fact]
        public void UnreadableArchiveOrInvalidSystemRaisesPersistenceManagerException()
        {
            Assert.IsType<FileNotFoundException>(Assert.Throws<PersistenceManagerException>(() => this.manager.LoadArchive(this.file + ".missing")).InnerException);
            // Saved while validation is still off, so the empty id is written without error.
            this.manager.SaveArchive(this.file, this.manager.CreateSimulationSystem(Guid.Empty, "Plant"));
            this.manager.Settings.PerformValidation = true;
            // Parsing succeeds here; the validation that follows rejects the empty id.
            Assert.Throws<PersistenceManagerException>(() => this.manager.LoadArchive(this.file));
            Assert.Throws<PersistenceManagerException>(() => this.manager.SaveArchive(this.file, this.manager.CreateSimulationSystem(Guid.NewGuid(), " ")));
        }

        [Fact]
        public void AppliedSettingsSuppressMessageAndResetAfterExecution()
        {
            var messages = new StringWriter();
            Trace.Listeners.Add(new TextWriterTraceListener(messages));
            var settings = this.manager.CreateNewPersistenceSettings();
            settings.PerformValidation = settings.SuppressMessages = settings.ResetOptionsAfterExecution = settings.OpenSimulationApplicationExternally = settings.UpdateVariableDescriptions = true;
            this.manager.ApplySettings(settings);
            this.manager.SaveArchive(this.file, this.manager.CreateSimulationSystem(Guid.NewGuid(), "Plant"));
            // The applied object itself was reset by Finish after the save, because the manager
            // keeps that object rather than a copy.
            Assert.Equivalent(new PersistenceOptions(), settings);
            // After the reset, messages are no longer suppressed and external opening is off, so
            // this load traces its message and starts no process.
            this.manager.LoadArchive(this.file);
            Assert.DoesNotContain("Saved", messages.ToString());
            Assert.Contains("Loaded archive " + this.file, messages.ToString());
        }
    }
}
