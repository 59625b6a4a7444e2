/*
 * Checks that ElementsProviderOfType gives only the document's elements of the class it was made
 * with, and that it collects them again on each call instead of reusing the first result.
 */
using System.Linq;
using Autodesk.Revit.DB;
using JaldeRa.Common.ValueProviders.Implementations.ElementValues;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part001Tests
    {
        private class Marked : Element
        {
            public Marked(Document document) : base(document) { }
        }

        [Fact]
        public void ElementsProviderOfType_GivesOnlyTheElementsOfItsClass_FreshOnEveryCall()
        {
            var doc = new Document();
            new Element(doc);
            var marked = new Marked(doc);
            var provider = new ElementsProviderOfType(typeof(Marked));

            Assert.Equal(new[] { marked.Id }, provider.Provide(doc).Select(e => e.Id));

            // This element is added after the first call, so a count of two shows that Provide
            // reads the document again.
            var later = new Marked(doc);
            Assert.Equal(2, provider.Provide(doc).Count);
        }
    }
}
