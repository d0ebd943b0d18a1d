/*
 * Adds a read-only text form of PostacMaterialu to the inherited response DTO.
 */
using Obtarel.Geodeta.ServiceModel.Dtos;

namespace Obtarel.MidaRo.Dto
{



    public class OperatDlaPracyExtendedResponseDto : OperatDlaPracyResponseDto
    {
        /// <summary>
        /// Rozszerzenie: Tekstowa wersja pola "PostacMaterialu".
        /// </summary>
        public string PostacMaterialuTxt
        {                                      
            // 1 maps to "elektroniczna" and 3 to "mieszana"; any other code, e.g. 2, is returned
            // as its digits, "2".
            get { return PostacMaterialu == 1 ? "elektroniczna" : (PostacMaterialu == 3 ? "mieszana" : PostacMaterialu.ToString()); }
        }
    }

}
