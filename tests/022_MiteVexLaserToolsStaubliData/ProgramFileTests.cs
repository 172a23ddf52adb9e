using System;
using System.IO;
using System.Xml.Linq;
using MiteVex.LaserTools.StaubliData;
using Xunit;

namespace Tests.StaubliData
{
    // The VAL3 program file the Staubli posts write: one Program element in the VAL3 program
    // namespace, its name and access as attributes, its code kept as written in a CDATA section.
    public class ProgramFileTests : IDisposable
    {
        private readonly string m_Path = Path.Combine(Path.GetTempPath(), "ProgramFileTests" + Guid.NewGuid().ToString("N") + ".pgx");

        public void Dispose()
        {
            if (File.Exists(m_Path))
                File.Delete(m_Path);
        }

        [Fact]
        public void WriteTo_WritesTheProgramWithItsCodeUnescaped()
        {
            string code = "begin\n  movel(pPoints[0], tTool, mSpeed)\n  if nIndex < 3 and bDone == false\n  endIf\nend";
            new ProgramFile(new Program("start", code)).WriteTo(m_Path);

            XNamespace val3 = "http://www.staubli.com/robotics/VAL3/Program/2";
            XDocument doc = XDocument.Load(m_Path);
            Assert.Equal(val3 + "Programs", doc.Root.Name);
            XElement program = Assert.Single(doc.Root.Elements(val3 + "Program"));
            Assert.Equal("start", (string)program.Attribute("name"));
            Assert.Equal("public", (string)program.Attribute("access"));
            XCData cdata = Assert.IsType<XCData>(Assert.Single(program.Element(val3 + "Code").Nodes()));
            Assert.Equal(code, cdata.Value);
            Assert.Contains("<![CDATA[begin", File.ReadAllText(m_Path));
        }
    }
}
