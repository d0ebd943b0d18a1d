/*
 * Wraps an unexpected failure: users see only a generic message with a reference number, Message
 * adds the request address, and FullMessage also adds the request DTO as JSON. The reference
 * number is built on first read of Identifier and then cached, so every later read returns the
 * same value.
 */
using ServiceStack;
using System;

namespace Lorravo.Common.ServiceModel.Exceptions
{
    public sealed class LorravoUnhandledUserException : LorravoException, ILorravoUserException
    {
        public LorravoUnhandledUserException(string message) : base(message)
        {
        }


        public LorravoUnhandledUserException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public LorravoUnhandledUserException(string address, object dto, string message, Exception innerException) :
            base(message, innerException)
        {
            _address = address;
            _dto = dto;
        }

        private readonly string _address;
        private readonly object _dto;
        /// <summary>
        /// Null until Identifier is first read; set only there.
        /// </summary>
        private string _identifier;

        public string Identifier
        {
            get
            {
                if (_identifier == null)
                {
                    var date = DateTime.Now;
                    var random = new Random();
                    // Example: on 7 March this gives "7/3/" plus a random number from 1000000 to
                    // 9999998, such as "7/3/4821937"; day and month are not zero-padded.
                    _identifier = $"{date.Day}/{date.Month}/{random.Next(1000000, 9999999)}";
                }

                return _identifier;
            }
        }

        public override string Message
        {
            get
            {
                var message = "";

                if (_address != null)
                    message = $"{message} Adres: {_address} ;";

                // base.Message avoids recursing into this override; with address "/x" and message
                // "m" the result is " Adres: /x ;  m", and without an address it is " m".
                return $"{message} {base.Message}";
            }
        }

        public string FullMessage
        {
            get
            {
                var message = "";

                if (_address != null)
                    message = $"{message} Adres: {_address} ;";

                // ToJson is ServiceStack's serializer extension; the DTO appears only here, never
                // in Message or UserMessage.
                if (_dto != null)
                    message = $"{message} RequestDto: {_dto.ToJson()} ;";

                return $"{message} {base.Message}";
            }
        }

        public string UserMessage
        {
            get { return $"Wystąpił błąd serwera. Numer referencyjny: {Identifier}"; }
        }
    }
}
