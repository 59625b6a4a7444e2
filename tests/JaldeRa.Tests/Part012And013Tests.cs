/*
 * Checks two small types: DeserializedObjectFromFile, which keeps its item and gets file
 * information only when the path points to an existing file, and Argument, which is read through
 * IArgument.
 */
using System.IO;
using JaldeRa.Repository.Common;
using JaldeRa.Revit.ExcelReader.Utils;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part012And013Tests
    {
        [Fact]
        public void DeserializedObjectFromFile_KeepsTheItem_WithFileInformationOnlyForAnExistingFile()
        {
            var path = Path.GetTempFileName();
            try
            {
                var existing = new DeserializedObjectFromFile<string>("item", path);
                Assert.Equal("item", existing.Item);
                Assert.Equal(path, existing.FileInformation.FullName);

                // A blank path, or one to a missing file, leaves FileInformation null but keeps
                // the item.
                Assert.Null(new DeserializedObjectFromFile<string>("item", "  ").FileInformation);
                var missing = new DeserializedObjectFromFile<string>("item", path + ".missing");
                Assert.Null(missing.FileInformation);
                Assert.Equal("item", missing.Item);
            }
            finally
            {
                // Deletes the temporary file even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void Argument_IsReadThroughItsInterface()
        {
            IArgument<int> argument = new Argument<int>(42);
            Assert.Equal(42, argument.Value);
        }
    }
}
