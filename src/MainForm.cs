/*
 * Windows form that lists, creates, renames and deletes Empregado rows through NHibernate. Every
 * operation gets its session from OpenSession, which builds one static session factory on first
 * use and reuses it afterwards. Button handlers check the text boxes and pass their text to static
 * helpers. Each helper opens its own session and transaction, then shows a message on success or
 * the exception message on failure. Rename and delete find employees by name and act only on the
 * first match.
 */
using System;
using NHibernate;
using NHibernate.Cfg;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace NHibernate_AloMundo
{
	public partial class MainForm : System.Windows.Forms.Form
	{

        /// <summary>
        /// Shared by every session; it stays null until the first OpenSession call builds it.
        /// </summary>
        private  static ISessionFactory factory = null;

        public MainForm()
        {
            InitializeComponent();
        }
        
        private static void CriaEmpregadoSalvandoNoBancodeDados(string novoEmpregado)
        {

            Empregado trab = new Empregado();
             trab.nome = novoEmpregado;
              // The new employee is saved without a manager.
              trab.gerente = null;
              using (ISession session = OpenSession())
              {

                  using (ITransaction transaction = session.BeginTransaction())
                  {


                      try
                      {
                          // Save registers the object and Commit writes it, so the success message
                          // appears only if both succeed.
                          session.Save(trab);
                          transaction.Commit();
                          MessageBox.Show("Salvando o novo empregado  :: " + trab.nome + " ::  no banco de dados");
                      }
                      catch (Exception pEx)
                      {
                          MessageBox.Show(" Erro : " + pEx.Message);

                      }
                  }
              }
        
        }

        private static void AtualizaEmpregado(string nomeEmpregado, string novoNomeEmpregado)
        {
            using (ISession session = OpenSession())
            {

                using (ITransaction transaction = session.BeginTransaction())
                {


                    try
                    {
                        // The name goes in as a bound parameter. With several matches only index 0
                        // is renamed, and with none the indexer throws and the catch shows the
                        // error.
                        IQuery q = session.CreateQuery("from Empregado where nome = :nome").SetString("nome", nomeEmpregado);

                        Empregado tra =  q.List<Empregado>()[0];
                        // No Update call is needed, because this session loaded the object and
                        // Commit flushes the changed name.
                        tra.nome = novoNomeEmpregado;
                        
                        transaction.Commit();
                        MessageBox.Show("Empregado  :: " + nomeEmpregado + "  :: foi Atualizado ");
                    }
                    catch (Exception pEx)
                    {
                        MessageBox.Show(" Erro : " + pEx.Message);

                    }
                }
            }

        }

        private static void ExcluiEmpregado(string nomeEmpregado)
        {
            using (ISession session = OpenSession())
            {

                using (ITransaction transaction = session.BeginTransaction())
                {


                    try
                    {
                        IQuery q = session.CreateQuery("from Empregado where nome = :nome").SetString("nome", nomeEmpregado);

                        // This uses the same lookup as the rename: the first employee with that
                        // name is deleted, and an empty result ends in the catch.
                        Empregado tra = q.List<Empregado>()[0];
                        session.Delete(tra);
                        
                        transaction.Commit();
                        MessageBox.Show("Empregado  :: " + nomeEmpregado + "  :: foi excluido. ");
                    }
                    catch (Exception pEx)
                    {
                        MessageBox.Show(" Erro : " + pEx.Message);

                    }
                }
            }

        }





        private static ISession OpenSession()
        {
            if (factory == null)
	    	{
		    	try
		    	{
			    	Configuration cfg = new Configuration();
			    	// Mappings are read from the assembly of OpenSession's caller, and every
			    	// caller shown is in this form.
			    	cfg.AddAssembly(Assembly.GetCallingAssembly());
			    	factory = cfg.BuildSessionFactory();
                }catch(Exception pEx)
                {
                    MessageBox.Show(" Erro : " + pEx.Message);
                    // Without a factory nothing can work, so the program ends here.
                    System.Environment.Exit(1);
                }
	    	}
	    
	    	// Each call returns a new session on the shared factory, and callers dispose it
	    	// through using.
	    	return factory.OpenSession();
        }


        void BtnExibirClick(object sender, EventArgs e)
        {
            using (ISession session = OpenSession())
            {
                try
                {
                    // This query only reads, so no transaction is opened.
                    IQuery q = session.CreateQuery("from Empregado as emp order by emp.nome asc");

                    IList<Empregado> empregados = q.List<Empregado>();
                    lstEmpregados.Items.Clear();

                    // The first list item is a count header, so employee entries start at index 1;
                    // for three rows it reads "Empregado(s) encontrado(s) : 3".
                    lstEmpregados.Items.Add("Empregado(s) encontrado(s) : " + empregados.Count);

                    foreach (Empregado emp in empregados)
                    {
                        lstEmpregados.Items.Add(emp.empregadoID());
                    }
                }
                catch (Exception pEx)
                {
                    MessageBox.Show(" Erro : " + pEx.Message);
                }
            }

           
        }
        void btnAtualizaCriaNovoEmpregadoClick(object sender, EventArgs e)
        {
            // Both fields are required, even though only the old-name box enables this button.
            if (txtNomeAnteriorEmpregado.Text.Equals("") || txtNovoNomeEmpregado.Text.Equals(""))
            {
                MessageBox.Show("Informe o nome do Empregado e o novo Nome.");
            }
            else
            {
                string nomeEmpregado = txtNomeAnteriorEmpregado.Text;
                string novoNomeEmpregado = txtNovoNomeEmpregado.Text;
                AtualizaEmpregado(nomeEmpregado, novoNomeEmpregado);

            }
        }
        void BtnCriaEmpregadoClick(object sender, EventArgs e)
        {

            if (txtNomeEmpregado.Text.Equals(""))
            {
                MessageBox.Show("Informe o nome do Empregado.");
            }
            else
            {
                string novoEmpregado = txtNomeEmpregado.Text;
                CriaEmpregadoSalvandoNoBancodeDados(novoEmpregado);

            }
        }
        void MainFormLoad(object sender, EventArgs e)
        {

            // All action buttons start disabled, and the TextChanged handlers below enable them
            // once the user types.
            btnCriaEmpregado.Enabled = false;
            btnAtualizaCriaNovoEmpregado.Enabled = false;
            btnExcluirEmpregado.Enabled = false;
        }
        void TxtNomeEmpregadoTextChanged(object sender, EventArgs e)
        {
            // Typing a name enables both create and delete, since both act on this same box.
            btnCriaEmpregado.Enabled = true;
            btnExcluirEmpregado.Enabled = true;
        }
        void TxtNomeAnteriorEmpregadoTextChanged(object sender, EventArgs e)
        {
            // Only the old-name box enables update; the new-name box has no handler.
            btnAtualizaCriaNovoEmpregado.Enabled = true;

        }
        void BtnExcluirEmpregadoClick(object sender, EventArgs e)
{
            // Delete reads the create box, not the update group, to pick the employee by name.
            if (txtNomeEmpregado.Text.Equals(""))
            {
                MessageBox.Show("Informe o nome do Empregado.");
            }
            else
            {
                string nomeEmpregado = txtNomeEmpregado.Text;
                ExcluiEmpregado(nomeEmpregado);

            }
        }
	}
}
