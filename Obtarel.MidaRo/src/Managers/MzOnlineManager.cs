/*
 * Calls the Mz object REST endpoints through one JSON client per instance. GET reads objects, lock
 * info and the ids held by a lock, while a POST to blokuj or odblokuj locks or unlocks an object
 * under a blokadaId.
 */
using Obtarel.GESUT.ServiceModel;
using ServiceStack;
using System.Collections.Generic;

namespace Obtarel.MidaRo.Managers
{
    public class MzOnlineManager : IMzOnlineManager
    {
        #region Fields

        private readonly JsonServiceClient _client = SessionManager.CreateServiceClient();

        #endregion Fields

        public string GetMzObiektyForMidaRoa(long obiektId)
        {
            var response = _client.Get<string>($"/mz/mzObiekty/{obiektId}" );

            return response;
        }

        public string LockAndGetMzObiektyForMidaRoa(long obiektId, int blokadaId)
        {
            // The POST has no body and the ids travel in the path, e.g. obiektId 5 and blokadaId 7
            // give /mz/mzObiekty/5/blokada/7/blokuj.
            var response = _client.Post<string>($"/mz/mzObiekty/{obiektId}/blokada/{blokadaId}/blokuj", null);

            return response;
        }

        public string GetMzObiektBlokadaInfo(long obiektId)
        {
            var response = _client.Get<string>($"/mz/mzObiekty/{obiektId}/blokada");

            return response;
        }

        public void UnlockMzObiektForMidaRoa(long obiektId, int blokadaId)
        {
            _client.Post<string>($"/mz/mzObiekty/{obiektId}/blokada/{blokadaId}/odblokuj", null);
        }

        public IEnumerable<long> MzObiektIdsByBlokadaId(int blokadaId)
        {
            IList<long> response = _client.Get<IList<long>>($"/mz/mzObiekty/blokada/{blokadaId}");

            return response;
        }

        /// <summary>
        /// Not part of IMzOnlineManager; the JSON is parsed into PostMzAddMzObiektRequestDto and
        /// posted, and the returned long is passed back.
        /// </summary>
        public long AddMzObiekt(string newMzObiektJson)
        {
            PostMzAddMzObiektRequestDto mzObiektRequestDto = ServiceStack.StringExtensions.FromJson<PostMzAddMzObiektRequestDto>(newMzObiektJson);
            var response = _client.Post(mzObiektRequestDto);

            return response;
        }
    }
}
