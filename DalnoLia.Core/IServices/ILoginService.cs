/*
 * Service-layer contract that maps a username and password to a User.
 */
using DalnoLia.Core.Domain;

namespace DalnoLia.Core.IServices {
    public interface ILoginService {
        User Login(string username, string password);
    }
}
