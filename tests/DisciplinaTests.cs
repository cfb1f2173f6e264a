/*
 * Runs one disciplina through create, list, name search, edit and delete, and checks the rules
 * that create and delete enforce, all through a Site session against the running site. Names carry
 * the class's random tag, so each run works on its own rows.
 */
using Xunit;

namespace WelraLia.Tests
{
    public class DisciplinaTests
    {
        readonly Site site = new Site();
        /// <summary>
        /// A new tag for each test keeps the duplicate-name check in the second test from meeting
        /// rows left by the first test or by earlier runs.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        [Fact]
        public async Task CreateListSearchEditAndDelete()
        {
            string salsa = "Salsa " + tag, tango = "Tango " + tag;
            Assert.Contains("Los datos se guardaron correctamente.", await site.Post("Disciplina/Create", ("nombre", salsa), ("descripcion", "Caribeña")));
            await site.Post("Disciplina/Create", ("nombre", tango), ("descripcion", "Rioplatense"));

            string list = await site.Get("Disciplina/Index");
            Assert.Contains(salsa, list);
            Assert.Contains(tango, list);

            // The search reads the name from the query string; EscapeDataString encodes the space
            // in the name.
            string found = await site.Get("Disciplina/Index?name=" + Uri.EscapeDataString(tango));
            Assert.Contains(tango, found);
            Assert.DoesNotContain(salsa, found);

            string id = Site.LinkId(list, "Disciplina/Edit", salsa);
            Assert.Contains("Caribeña", await site.Get("Disciplina/Details/" + id));
            // A successful edit follows the redirect back to the list, so the new name and
            // description are read from its response.
            list = await site.Post("Disciplina/Edit/" + id, ("codDisciplina", id), ("nombre", salsa + " cubana"), ("descripcion", "Casino"));
            Assert.Contains(salsa + " cubana", list);
            Assert.Contains("Casino", list);

            // The delete link is taken after the tango name on the list returned by the edit.
            string tangoId = Site.LinkId(list, "Disciplina/Delete", tango);
            // The GET only shows the confirmation page with the name; the POST with confirmar is
            // what deletes.
            Assert.Contains(tango, await site.Get("Disciplina/Delete/" + tangoId));
            Assert.Contains("El registro fue eliminado.", await site.Post("Disciplina/Delete/" + tangoId, ("confirmar", "Eliminar")));
            list = await site.Get("Disciplina/Index");
            Assert.DoesNotContain(tango, list);
            Assert.Contains(salsa + " cubana", list);
            // The closing quote keeps a longer code that starts with the same digits from
            // matching.
            Assert.DoesNotContain("Disciplina/Edit/" + tangoId + "\"", await site.Get("Disciplina/Index?name=" + Uri.EscapeDataString(tango)));
        }

        [Fact]
        public async Task TheRulesOfCreateAndDelete()
        {
            string name = "Jazz " + tag;
            await site.Post("Disciplina/Create", ("nombre", name), ("descripcion", ""));
            // A second create with the same name answers with the Error page rather than the form.
            string duplicate = await site.Post("Disciplina/Create", ("nombre", name), ("descripcion", "otra"));
            Assert.Contains("<h2>Error</h2>", duplicate);

            string empty = await site.Post("Disciplina/Create", ("nombre", ""), ("descripcion", "sin nombre"));
            Assert.Contains("<h2>Nueva disciplina</h2>", empty);
            Assert.Contains("field-validation-error", empty);

            // A 51-character description fails validation and the form comes back with an error.
            string longDescription = await site.Post("Disciplina/Create", ("nombre", "Folklore " + tag), ("descripcion", new string('a', 51)));
            Assert.Contains("<h2>Nueva disciplina</h2>", longDescription);
            Assert.Contains("field-validation-error", longDescription);

            string missing = await site.Get("Disciplina/Delete/999999");
            Assert.Contains("El código de la disciplina que desea eliminar no existe.", missing);
        }
    }
}
