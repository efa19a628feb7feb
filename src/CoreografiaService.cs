/*
 * Creates and edits choreography rows through its own data context, saving each change at once.
 * Edit falls back to creating a new row when the given code is not found.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;

namespace WelraLia.Models
{
    public class CoreografiaService
    {
        WelraLiaDataContext db;
        public CoreografiaService()
        {
            db = new WelraLiaDataContext();
        }
        #region Create the Coreografia


        public void CreateCoreografia(Coreografia coreos)
        {
            // Only nombre and codCatedra are copied into a fresh entity, so any code on the input
            // is left to the database.
            Coreografia n = new Coreografia();
            {
                n.nombre = coreos.nombre;
                n.codCatedra = coreos.codCatedra;
            }
            db.Coreografia.InsertOnSubmit(n);
            db.SubmitChanges();
        }

        #endregion
        #region Edit the Coreografia

        public void Edit(Coreografia coreo)
        {

            Coreografia _coreo = GetById(coreo.codCoreografia);
            if (_coreo != null)
            {
                _coreo.nombre = coreo.nombre;
                db.SubmitChanges();
            }
            else
            {
                // An unknown code adds a new row instead of failing, and that row takes the
                // input's name and chair.
                CreateCoreografia(coreo);
            }
        }

        public Coreografia GetById(int id)
        {
            // Returns null for an unknown code, which is how Edit chooses between update and
            // create.
            return db.Coreografia.FirstOrDefault(x => x.codCoreografia == id);
        }
        #endregion
    }
}
