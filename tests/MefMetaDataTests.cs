/*
 * Checks that a part marked MefMetaData("x") exposes "x" under the "Name" key of its MEF export
 * metadata. The container is built over a catalog that holds only that part, so Single finds
 * exactly one export.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using EVDARIA.Mef;
using Xunit;

namespace EVDARIA.Tests
{
    public interface INamedPart { }

    [Export(typeof(INamedPart))]
    [MefMetaData("x")]
    public class NamedPart : INamedPart { }

    public class MefMetaDataTests
    {
        [Fact]
        public void NameReachesExportMetadata()
        {
            var container = new CompositionContainer(new TypeCatalog(typeof(NamedPart)));
            var export = container.GetExports<INamedPart, System.Collections.Generic.IDictionary<string, object>>().Single();
            Assert.Equal("x", export.Metadata["Name"]);
        }
    }
}
