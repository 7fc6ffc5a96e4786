/*
 * Checks the material model and the grid geometry types: loading a room from XML, turning a model
 * into an open space, Extent's step sizes, indexers and CUDA extent, Point's indexer and distance,
 * and the errors for a bad dimension or cell element. Each instance is built through PrivateObject
 * or attached to an accessor, so non-public members can be read and called directly.
 */
using System;
using System.IO;
using System.Xml.Linq;
using EldaVan.FDTD;
using EldaVan.Material;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Xunit;
using Assert = Xunit.Assert;

namespace EldaVan.Tests
{
    public class MaterialTests
    {
        private static MaterialModel_Accessor NewModel()
        {
            // PrivateObject builds the model by reflection, so a non-public constructor works as
            // well.
            return new MaterialModel_Accessor(new PrivateObject(typeof(MaterialModel)));
        }

        private static Extent_Accessor NewExtent(int x, int y, int z)
        {
            return new Extent_Accessor(new PrivateObject(typeof(Extent), x, y, z));
        }

        [Fact]
        public void LoadRoomFromXml_GivesExtentCellsMaterialsAndBytes()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The largest coordinates, (3, 1, 2), make the extent 4 x 2 x 3.
                File.WriteAllText(file, "<model><cell x='0' y='0' z='0' material='concrete'/>" +
                    "<cell x='3' y='1' z='0' material='wood'/><cell x='0' y='1' z='2' material='concrete'/></model>");
                MaterialModel_Accessor model = NewModel();
                model.LoadAndProcess(file);

                Assert.Equal(new[] { 4, 2, 3 }, new[] { model.Extent.X, model.Extent.Y, model.Extent.Z });
                Assert.Equal(3, model._cellCount);
                // Materials are listed once each, in first-seen order.
                Assert.Equal(new[] { "concrete", "wood" }, model.ProduceMaterialsArray());
                // Names map to a zero-based index, and a cell's byte is that index plus 1, so
                // concrete is 1 and wood is 2, which leaves 0 for air.
                Assert.Equal(1, model.MaterialNames["wood"]);
                Cell_Accessor[] cells = model.Cells;
                Assert.Equal(new byte[] { 1, 2, 1 }, new[] { cells[0].MaterialByte, cells[1].MaterialByte, cells[2].MaterialByte });
                // Cells keep the file's order.
                Assert.Equal(3, cells[1].Position.X);
                Assert.Equal(2, cells[2].Position.Z);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OpenSpace_HasExtentAndNoSolidCells()
        {
            MaterialModel_Accessor model = NewModel();
            model.LoadAndProcessDoc(XDocument.Parse("<model><cell x='1' y='1' z='1' material='wood'/></model>"));
            // The open space takes the new extent and drops the loaded cell, its count and the
            // material names.
            model.FromExtentOpenSpace(NewExtent(5, 4, 3));

            Assert.Equal(4, model.Extent.Y);
            Assert.Empty(model.Cells);
            Assert.Equal(0, model._cellCount);
            Assert.Empty(model.MaterialNames);
        }

        [Fact]
        public void Extent_StepSizeIndexersAndCudaExtent()
        {
            Extent_Accessor extent = NewExtent(8, 6, 5);
            // With no range set, a step is 1.
            Assert.Equal(1f, extent.GetStepSize(0));
            // Axes can be named by letter or by number. Y's range of 1 to 4 over 6 cells gives a
            // step of 0.5, and Z's range of 0 to 10 over 5 cells gives 2.
            extent.SetFloatRange('Y', 1f, 4f);
            extent.SetFloatRange(2, 0f, 10f);
            Assert.Equal(0.5f, extent.GetStepSize(1));
            Assert.Equal(2f, extent.GetStepSize(2));
            Assert.Equal(3f, extent.FloatRanges[1].Span);

            // GetMax is the largest of 8, 6 and 5.
            Assert.Equal(8, extent.GetMax());
            Assert.Equal(6, extent[1]);
            Assert.Equal(5, extent[SliceDimension_Accessor.Z]);

            GASS.CUDA.cudaExtent cuda = extent.ToCudaExtent();
            // The CUDA width is in bytes, 8 floats of 4 bytes each, while height and depth count
            // elements.
            Assert.Equal(new long[] { 8 * sizeof(float), 6, 5 }, new[] { cuda.Width, cuda.Height, cuda.Depth });
        }

        [Fact]
        public void BadDimension_ThrowsExtentDimensionException()
        {
            Extent_Accessor extent = NewExtent(2, 2, 2);
            // AttachShadow wraps the thrown exception to reach its settable Message.
            ExtentDimensionException_Accessor e = ExtentDimensionException_Accessor.AttachShadow(
                Assert.Throws<ExtentDimensionException>(() => extent[3]));
            // The message names the refused index.
            Assert.Contains("3", e.Message);
            e.Message = "changed";
            Assert.Equal("changed", e.Message);
            // Negative and too-large indices, an unknown axis letter, Undefined and a Point index
            // past Z all throw the same exception.
            Assert.Throws<ExtentDimensionException>(() => extent.GetStepSize(-1));
            Assert.Throws<ExtentDimensionException>(() => extent.SetFloatRange(3, 0f, 1f));
            Assert.Throws<ExtentDimensionException>(() => extent.SetFloatRange('w', 0f, 1f));
            Assert.Throws<ExtentDimensionException>(() => extent[SliceDimension_Accessor.Undefined]);
            Assert.Throws<ExtentDimensionException>(() => new Point_Accessor()[3] = 1);
        }

        [Fact]
        public void Point_DistanceAndIndexer()
        {
            var a = new Point_Accessor();
            a[0] = 1;
            a[1] = 2;
            a[2] = 3;
            Assert.Equal(new[] { 1, 2, 3 }, new[] { a.X, a.Y, a.Z });

            Point_Accessor b = Point_Accessor.AttachShadow(new Point(4, 6, 3));
            // Differences of (3, 4, 0) give a distance of 5.
            Assert.Equal(5f, a.Distance(b));
            GASS.CUDA.Types.Float3 f = a.ToGassCudaFloat3();
            Assert.Equal(new[] { 1f, 2f, 3f }, new[] { f.x, f.y, f.z });
        }

        [Fact]
        public void BadCellElement_IsReportedNamingIt()
        {
            MaterialModel_Accessor model = NewModel();
            // A missing z and a negative y. The valid cell placed first shows that the error names
            // the bad element, not the first one.
            foreach (string cell in new[] { "<cell x='1' y='2' material='wood' />", "<cell x='1' y='-2' z='0' material='wood' />" })
            {
                XDocument doc = XDocument.Parse("<model><cell x='0' y='0' z='0' material='wood'/>" + cell + "</model>");
                FormatException e = Assert.Throws<FormatException>(() => model.LoadAndProcessDoc(doc));
                // XElement.Parse(...).ToString() puts the expected text in the form XElement
                // prints, whatever quoting and spacing are written here.
                Assert.Contains(XElement.Parse(cell).ToString(), e.Message);
            }
        }
    }
}
