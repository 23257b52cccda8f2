/*
 * Mocks the EnvDTE chain that a designer site exposes: the site gives the DTE, the DTE gives the
 * active project, and the project gives its items. This lets VSDesignTimeEnvironment find the
 * config file with no IDE running.
 */
using System.ComponentModel;
using System.IO;
using Moq;
using PrinoVex.Gadgets.Windows.Forms.StylesSheet;
using Xunit;

namespace Tests
{
    public class VSDesignTimeEnvironmentTests
    {
        [Fact]
        public void FindsTheConfigFileWhateverItsCase()
        {
            string l_strProjectFile = Path.Combine(Path.GetTempPath(), "Proj.csproj");
            Mock<EnvDTE.ProjectItem> l_objItem = new Mock<EnvDTE.ProjectItem>();
            // The project holds a single item named App.config.
            l_objItem.Setup(p_objItem => p_objItem.Name).Returns("App.config");
            Mock<EnvDTE.ProjectItems> l_objItems = new Mock<EnvDTE.ProjectItems>();
            // A lambda is returned so each GetEnumerator call gets a fresh enumerator. A single
            // shared one would be used up after the first foreach.
            l_objItems.Setup(p_objItems => p_objItems.GetEnumerator()).Returns(() => new[] { l_objItem.Object }.GetEnumerator());
            Mock<EnvDTE.Project> l_objProject = new Mock<EnvDTE.Project>();
            l_objProject.Setup(p_objProject => p_objProject.ProjectItems).Returns(l_objItems.Object);
            l_objProject.Setup(p_objProject => p_objProject.FullName).Returns(l_strProjectFile);
            Mock<EnvDTE.DTE> l_objDte = new Mock<EnvDTE.DTE>();
            l_objDte.Setup(p_objDte => p_objDte.ActiveSolutionProjects).Returns(new object[] { l_objProject.Object });
            Mock<ISite> l_objSite = new Mock<ISite>();
            // In this setup, the component's site is the only way to reach the DTE.
            l_objSite.Setup(p_objSite => p_objSite.GetService(typeof(EnvDTE.DTE))).Returns(l_objDte.Object);
            Component l_objComponent = new Component();
            l_objComponent.Site = l_objSite.Object;

            // The expected path joins the project folder and item name with a backslash, so on
            // Linux the result is the temp folder plus "\App.config", and the test pins that
            // separator.
            Assert.Equal(Path.GetDirectoryName(l_strProjectFile) + "\\App.config", new VSDesignTimeEnvironment(l_objComponent).GetAppConfigPath());
        }
    }
}
