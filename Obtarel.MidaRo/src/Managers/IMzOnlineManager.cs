/*
 * Contract for reading, locking and unlocking Mz objects by id, where a lock is identified by
 * blokadaId and can list its objects.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Managers
{
    public interface IMzOnlineManager
    {
        string GetMzObiektyForMidaRoa(long obiektId);

        string LockAndGetMzObiektyForMidaRoa(long obiektId, int blokadaId);

        string GetMzObiektBlokadaInfo(long obiektId);

        void UnlockMzObiektForMidaRoa(long obiektId, int blokadaId);

        IEnumerable<long> MzObiektIdsByBlokadaId(int blokadaId);
    }
}
