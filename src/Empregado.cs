/*
 * Holds an employee's id, name and manager reference, and formats the first two as "id - name" for
 * display.
 */
namespace NHibernate_AloMundo
{
    public class Empregado
    {
        public  int id;
        public  string nome;
        public Empregado gerente;

        public string empregadoID()
        {

            return string.Format("{0} - {1}", this.id, this.nome);
        }
    }
}
