/*
 * Checks the category search screen against the test database. Rows are inserted directly, a
 * case-insensitive search is run through the form, and picking a row must leave that row's
 * identity in the form's codigo field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRINORIO.Tests
{
    [Collection("banco")]
    public class CategoriaTests
    {
        public CategoriaTests(SqlServerStandIn banco)
        {
            banco.Aponta();
        }

        static int Insere(string nome)
        {
            // The batch inserts and then selects @@IDENTITY, so the first value of the returned
            // row is the new category's code.
            return Convert.ToInt32(Tela.Linha("insert into categoria (cat_nome) values (@nome); select @@IDENTITY;", "@nome", nome)[0]);
        }

        [Fact]
        public void ListaAsCategoriasQueContemOTextoEDevolveOCodigo()
        {
            int limpeza = Insere("Material de limpeza");
            Insere("Material de escritório");
            Insere("Alimentos");
            using frm_consultacategoria tela = new frm_consultacategoria();
            tela.Show();
            DataGridView grade = tela.Campo<DataGridView>("dgv_dados");
            Assert.Equal("Categoria", grade.Columns[1].HeaderText);
            // Lower-case "material" must still match both "Material …" rows; "Alimentos" must be
            // left out.
            tela.Escreve("txt_pesquisa", "material");
            tela.Clica("btn_localizar");
            // The expected order is the order of insertion, with the name in the grid's second
            // column.
            Assert.Equal(new[] { "Material de limpeza", "Material de escritório" }, grade.Rows.Cast<DataGridViewRow>().Select(l => (string)l.Cells[1].Value));
            Tela.EscolheLinha(tela, "Material de limpeza");
            // Choosing the row must give the identity Insere returned for it, not a grid position.
            Assert.Equal(limpeza, tela.codigo);
        }
    }
}
