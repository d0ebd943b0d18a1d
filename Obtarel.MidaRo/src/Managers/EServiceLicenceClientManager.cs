/*
 * Asks the service whether a valid e-service licence exists for Egib, Bdsog or Bdot500Gesut, using
 * one JSON client created per instance from SessionManager; each method issues a GET and returns
 * the boolean answer.
 */
using ServiceStack;
using Obtarel.System.ServiceModel;

namespace Obtarel.MidaRo.Managers
{
    public class EServiceLicenceClientManager
    {
        #region Fields

        private readonly JsonServiceClient _client = SessionManager.CreateServiceClient();

        #endregion Fields

        public bool GetEgibValidLicence()
        {
            var response = _client.Get(new GetEServiceLicenceForEgibRequestDto());

            return response;
        }

        public bool GetBdsogValidLicence()
        {
            var response = _client.Get(new GetEServiceLicenceForBdsogRequestDto());

            return response;
        }

        public bool GetBdot500GesutValidLicence()
        {
            var response = _client.Get(new GetEServiceLicenceForBdot500GesutRequestDto());

            return response;
        }
    }
}
