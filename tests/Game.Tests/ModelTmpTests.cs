using Assets.Code.Model;
using Assets.Code.Utils;
using Xunit;

namespace Game.Tests
{
    public class ModelTmpTests
    {
        [Fact]
        public void PlayerPreferencesSurviveASaveAndLoadAndACorruptFileIsASerializationError()
        {
            const string path = "model-tests-preferences";
            var preferences = new PlayerPreferences { Language = "pl", SoundEnabled = false };
            FileUtils.SaveToFile(preferences, path);
            Assert.True(FileUtils.FileExists(path));
            var loaded = FileUtils.LoadFromFile<PlayerPreferences>(path);
            Assert.Equal("pl", loaded.Language);
            Assert.False(loaded.SoundEnabled);

            System.IO.File.WriteAllText(FileUtils.GetFullPath(path), "not xml");
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => FileUtils.LoadFromFile<PlayerPreferences>(path));
            FileUtils.RemoveFile(path);
            Assert.False(FileUtils.FileExists(path));
        }

        [Fact]
        public void ACounterCompletesOnceWhenCountedAsOftenAsItWasMadeWith()
        {
            var counter = new Counter(2);
            int completed = 0;
            counter.counterCompletedEvent += () => completed++;
            counter.Count();
            Assert.Equal(0, completed);
            counter.Count();
            counter.Count();
            Assert.Equal(1, completed);
            Assert.Equal(0, counter.CurrentCount);
        }
    }
}
