/*
 * Runs the application's MainForm against the database and checks the employee table through a
 * separate NHibernate session factory. xUnit builds a new instance for each test, so the
 * constructor's delete and the fresh form give every test an empty table. Tests type into text
 * boxes by control name, press buttons with Clica, and then compare the rows read back with
 * Empregados or Nomes. Clica's count of extra forms shows whether a button reported something, and
 * the row checks show whether it changed the data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Cfg;
using Xunit;

namespace NHibernate_AloMundo
{
    // Drives the real MainForm against the database that App.config names; every test
    // starts from an empty table.
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Shared by all tests and built once from the mappings in Empregado's assembly, so only
        /// the table is reset between tests.
        /// </summary>
        private static ISessionFactory banco = new Configuration().AddAssembly(typeof(Empregado).Assembly).BuildSessionFactory();

        private MainForm form = new MainForm();

        public MainFormTests()
        {
            using (ISession session = banco.OpenSession())
            {
                session.CreateSQLQuery("delete from Empregado").ExecuteUpdate();
            }
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Searches nested containers too; a missing name throws when indexing the empty result.
        /// </summary>
        private Control Controle(string nome)
        {
            return form.Controls.Find(nome, true)[0];
        }

        private void Digita(string caixa, string texto)
        {
            Controle(caixa).Text = texto;
        }

        // Presses the button, closes each message box it opens and returns how many there were.
        private int Clica(string botao)
        {
            // A set, so a form that is still listed on a later tick before it has closed is
            // counted once.
            HashSet<Form> mensagens = new HashSet<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                // This Windows Forms timer ticks on the UI thread, and it fires while a modal
                // window opened by the click is pumping messages.
                timer.Tick += delegate
                {
                    foreach (Form aberto in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        mensagens.Add(aberto);
                        aberto.Close();
                    }
                };
                timer.Start();
                ((Button)Controle(botao)).PerformClick();
            }
            return mensagens.Count;
        }

        /// <summary>
        /// Saves through its own session and flushes so the insert is written and the id filled in
        /// before the form reads the table.
        /// </summary>
        private static Empregado Salva(string nome)
        {
            Empregado emp = new Empregado();
            emp.nome = nome;
            using (ISession session = banco.OpenSession())
            {
                session.Save(emp);
                session.Flush();
            }
            return emp;
        }

        private static IList<Empregado> Empregados()
        {
            using (ISession session = banco.OpenSession())
            {
                // The list is read in full before the session is disposed, and the id order makes
                // index 0 the first saved row.
                return session.CreateQuery("from Empregado order by id").List<Empregado>();
            }
        }

        private static string[] Nomes()
        {
            return Empregados().Select(emp => emp.nome).ToArray();
        }

        [Fact]
        public void InicioBotoesDesabilitadosAteDigitar()
        {
            Assert.False(Controle("btnCriaEmpregado").Enabled);
            Assert.False(Controle("btnExcluirEmpregado").Enabled);
            Assert.False(Controle("btnAtualizaCriaNovoEmpregado").Enabled);

            Digita("txtNomeEmpregado", "Ana");
            Assert.True(Controle("btnCriaEmpregado").Enabled);
            Assert.True(Controle("btnExcluirEmpregado").Enabled);
            Assert.False(Controle("btnAtualizaCriaNovoEmpregado").Enabled);

            Digita("txtNomeAnteriorEmpregado", "Ana");
            Assert.True(Controle("btnAtualizaCriaNovoEmpregado").Enabled);
        }

        [Fact]
        public void ExibirListaContagemEEmpregadosPorNome()
        {
            Empregado bruno = Salva("Bruno");
            Empregado ana = Salva("Ana {Maria}");

            // Zero means the button opened no other form.
            Assert.Equal(0, Clica("btnExibir"));

            ListBox lista = (ListBox)Controle("lstEmpregados");
            // The count line comes first, then the rows by name: "Ana {Maria}" comes before Bruno
            // though it was saved later, and its braces must come out verbatim.
            Assert.Equal(new[] { "Empregado(s) encontrado(s) : 2", ana.id + " - Ana {Maria}", bruno.id + " - Bruno" },
                         lista.Items.Cast<string>());
        }

        [Fact]
        public void CriaSalvaEmpregadoSemGerente()
        {
            Digita("txtNomeEmpregado", "Ana");

            Assert.Equal(1, Clica("btnCriaEmpregado"));

            // Single also fails if the click saved more than one row.
            Empregado ana = Empregados().Single();
            Assert.Equal("Ana", ana.nome);
            Assert.Null(ana.gerente);
        }

        [Fact]
        public void AtualizarRenomeiaEmpregadoDoNome()
        {
            Empregado ana = Salva("Ana");
            Salva("Bruno");
            Digita("txtNomeAnteriorEmpregado", "Ana");
            Digita("txtNovoNomeEmpregado", "Beatriz");

            Assert.Equal(1, Clica("btnAtualizaCriaNovoEmpregado"));

            Assert.Equal(new[] { "Beatriz", "Bruno" }, Nomes());
            // Keeping Ana's id shows the row was renamed in place, not replaced by a new one.
            Assert.Equal(ana.id, Empregados()[0].id);
        }

        [Fact]
        public void ExcluirApagaEmpregadoDoNome()
        {
            Salva("Ana");
            Salva("Bruno");
            Digita("txtNomeEmpregado", "Ana");

            Assert.Equal(1, Clica("btnExcluirEmpregado"));

            Assert.Equal(new[] { "Bruno" }, Nomes());
        }

        [Fact]
        public void CaixaVaziaAvisaENadaMuda()
        {
            Salva("Ana");
            Digita("txtNomeEmpregado", "Ana");
            // PerformClick does nothing on a disabled button, so the counts of 1 below also
            // require the buttons to stay enabled after the box is cleared.
            Digita("txtNomeEmpregado", "");
            Digita("txtNomeAnteriorEmpregado", "Ana");

            Assert.Equal(1, Clica("btnCriaEmpregado"));
            Assert.Equal(1, Clica("btnExcluirEmpregado"));
            Assert.Equal(1, Clica("btnAtualizaCriaNovoEmpregado"));

            Assert.Equal(new[] { "Ana" }, Nomes());
        }

        [Fact]
        public void NomeDesconhecidoDaErroENadaMuda()
        {
            Salva("Ana");
            Digita("txtNomeEmpregado", "Zeca");
            Digita("txtNomeAnteriorEmpregado", "Zeca");
            Digita("txtNovoNomeEmpregado", "Beatriz");

            // Zeca matches no row, yet each button still opens exactly one form and leaves Ana
            // untouched.
            Assert.Equal(1, Clica("btnExcluirEmpregado"));
            Assert.Equal(1, Clica("btnAtualizaCriaNovoEmpregado"));

            Assert.Equal(new[] { "Ana" }, Nomes());
        }
    }
}
