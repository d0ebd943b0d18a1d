/*
 * Plain data classes: each DzialkaZmianaDto holds two lists (Przed and Po) of DzialkaZmianaStanDto
 * entries, and WykazZmianDzialekDto collects such records into four separate sequences.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obtarel.Geodeta.DAL.Dtos
{
    public class DzialkaZmianaDto
    {
        /// <summary>
        /// Grupa and Operacja carry [IgnoreDataMember], so serializers that honor it leave them out
        /// and they stay in memory only.
        /// </summary>
        [IgnoreDataMember]
        public int Grupa { get; set; }

        [IgnoreDataMember]
        public string Operacja { get; set; }

        public string Kw { get; set; }

        public long Jrg { get; set; }

        public List<DzialkaZmianaStanDto> Przed { get; set; }

        public List<DzialkaZmianaStanDto> Po { get; set; }
    }

    public class DzialkaZmianaStanDto
    {
        /// <summary>
        /// Grupa and StanPo are likewise left out of serialized output.
        /// </summary>
        [IgnoreDataMember]
        public int Grupa { get; set; }

        [IgnoreDataMember]
        public bool StanPo { get; set; }

        public string Nr { get; set; }

        /// <summary>
        /// Nullable, so an entry can be serialized with no Pow value.
        /// </summary>
        public long? Pow { get; set; }
    }
    
    public class WykazZmianDzialekDto
    {
        public IEnumerable<DzialkaZmianaDto> Regulacje { get; set; }
        
        public IEnumerable<DzialkaZmianaDto> Podzialy { get; set; }

        public IEnumerable<DzialkaZmianaDto> Scalenia { get; set; }

        public IEnumerable<DzialkaZmianaDto> Zniesienia { get; set; }
    }
}
