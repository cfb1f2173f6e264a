/*
 * Checks that each public page answers with its own h2 title inside the shared master page, which
 * shows the school's name and a logon link.
 */
using Xunit;

namespace WelraLia.Tests
{
    public class SitePagesTests
    {
        [Theory]
        [InlineData("Home/Index", "Inicio")]
        [InlineData("Home/Nosotros", "Nosotros")]
        [InlineData("Home/Historia", "Historia")]
        [InlineData("Home/Actividades", "Actividades")]
        [InlineData("Home/Institucion", "Institución")]
        [InlineData("Home/Galeria", "Galería")]
        [InlineData("Home/Contacto", "Contacto")]
        public async Task SitePagesAnswerInsideTheMasterPage(string path, string title)
        {
            // A new Site for each case means every page is requested without a logon.
            string page = await new Site().Get(path);
            Assert.Contains("<h2>" + title + "</h2>", page);
            Assert.Contains("Welra Lia - Escuela de Danzas", page);
            Assert.Contains("/Account/LogOn", page);
        }
    }
}
