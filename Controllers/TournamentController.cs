/*
 * Handles HTTP requests for listing, adding, renaming and deleting tournaments, with each action
 * opening and disposing its own context, so no tracked state is kept between requests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace ServerAPI.Controllers
{
    public class TournamentController : ApiController
    {
        // GET api/Tournament
        public List<Tournament> Get()
        {
            List<Tournament> tours;
            using (BackboneDBEntities entities = new BackboneDBEntities())
            {

                tours = entities.Tournaments.ToList();
                entities.SaveChanges();
            }
            return tours;
        }

        public Tournament Post(Tournament tour)
        {
            using (BackboneDBEntities entities = new BackboneDBEntities())
            {
                entities.Tournaments.Add(tour);
                entities.SaveChanges();
            }

            // The same instance that was added goes back to the caller, carrying whatever values
            // the save wrote onto it.
            return tour;
        }
        public void Put(int Id, Tournament tourpara)
        {
            using (BackboneDBEntities entities = new BackboneDBEntities())
            {
                // First throws when no tournament has this Id, so Put and Delete fail for unknown
                // Ids.
                Tournament tour = entities.Tournaments.First(t => t.Id == Id);
                // Only Name is copied, so an Address in the request body is ignored.
                tour.Name = tourpara.Name;
                entities.SaveChanges();
            }
        }

        public void Delete(int Id)
        {
            using (BackboneDBEntities entities = new BackboneDBEntities())
            {
                Tournament tour = entities.Tournaments.First(t => t.Id == Id);
                entities.Tournaments.Remove(tour);
                entities.SaveChanges();
            }
        }
    }
}
