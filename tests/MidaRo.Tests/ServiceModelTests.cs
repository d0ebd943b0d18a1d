/*
 * Checks the public rules of Lorravo.Common.ServiceModel without the UI or the fake server.
 * Covered are the parsing of filter operators, logic words and sort directions, the JSON rule
 * parser and the autocomplete filter check. Route presets with their access flags, the exception
 * types' status codes and messages, session id masking, MIME lookup, FileStreamResult headers and
 * ListToDataTable are covered too. The nested types are fixtures: AutocompleteRequest gives
 * AssertValid a request to check, and Routed and WebOnly carry route attributes for the type
 * helpers. The class is in no xUnit collection, so it may run alongside the UI tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorravo.Common.ServiceModel.Attributes;
using Lorravo.Common.ServiceModel.Cache;
using Lorravo.Common.ServiceModel.Cache.Exceptions;
using Lorravo.Common.ServiceModel.Configurator;
using Lorravo.Common.ServiceModel.Exceptions;
using Lorravo.Common.ServiceModel.Extensions;
using Lorravo.Common.ServiceModel.MimeSharp;
using Lorravo.Common.ServiceModel.QueryFilter;
using Lorravo.Common.ServiceModel.QueryFilter.Exceptions;
using Lorravo.Common.ServiceModel.Results;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Extensions;
using Xunit;

namespace MidaRo.Tests
{
    /// <summary>The public rules of Lorravo.Common.ServiceModel, and ListToDataTable of Obtarel.MidaRo.</summary>
    public class ServiceModelTests
    {
        private class AutocompleteRequest : IAutocompleteRequestDto
        {
            public FilteringInfoDto Filter { get; set; }
        }

        [Route("/b", "GET")]
        [LorravoRoute("/a", Presets.Dict)]
        [LorravoRoute("/a", "POST", Presets.Admin)]
        private class Routed { }

        [LorravoRoute("/x", Presets.WebObtarel)]
        private class WebOnly { }

        /// <summary>
        /// The file imports no ServiceStack namespace, so this nested subclass is what [Route] on
        /// Routed binds to, and it is still a ServiceStack route.
        /// </summary>
        private class RouteAttribute : ServiceStack.RouteAttribute
        {
            public RouteAttribute(string path, string verbs) : base(path, verbs) { }
        }

        [Fact]
        public void Operators_parse_every_alias_case_insensitively_and_print_the_first()
        {
            // Each operator has several aliases ("NE", ">=", "DoesNotContain"), matched without
            // regard to case.
            Assert.Equal(FilteringOperators.NotEquals, "NE".ParseOperator());
            Assert.Equal(FilteringOperators.GreaterThanOrEquals, ">=".ParseOperator());
            Assert.Equal(FilteringOperators.NotContains, "DoesNotContain".ParseOperator());
            // Printing an operator gives its first alias, here "lte".
            Assert.Equal("lte", ((FilteringOperators?)FilteringOperators.LessThanOrEquals).ToOperatorString());
            // An unknown alias throws a 400 error whose user message names it.
            var ex = Assert.Throws<FilteringOperatorNotSupportedException>(() => "like".ParseOperator());
            Assert.Equal(400, ex.StatusCode);
            Assert.Equal("Filtr nie obsługuje operatora like", ex.UserMessage);
            Assert.Throws<ArgumentNullException>(() => ((FilteringOperators?)null).ToOperatorString());
        }

        [Fact]
        public void Logic_and_sort_direction_accept_only_their_words()
        {
            Assert.Equal(FilteringLogic.And, new FilteringInfoDto { Logic = "AND" }.ParseLogic());
            // "or" is refused while "AND" parses, and both cases of "asc" and "desc" are accepted.
            Assert.Throws<FilteringLogicNotSupportedException>(() => new FilteringInfoDto { Logic = "or" }.ParseLogic());
            Assert.Equal(SortingDirection.Desc, new SortingRuleDto { Dir = "DESC" }.ParseDir());
            Assert.Equal(SortingDirection.Asc, new SortingRuleDto { Dir = "asc" }.ParseDir());
            Assert.Throws<SortingDirectionNotSupportedException>(() => new SortingRuleDto { Dir = "up" }.ParseDir());
        }

        [Fact]
        public void Rule_parser_reads_fields_unescapes_quotes_and_leaves_missing_ignore_case_null()
        {
            var parser = new FilteringRuleDtoParser();
            // The inner quotes of the value are escaped in the JSON and come out unescaped. The
            // string "True" becomes IgnoreCase true.
            var rule = parser.ParseFilteringRuleDto("{\"field\":\"Nazwa\",\"operator\":\"startswith\",\"value\":\"a \\\"b\\\"\",\"ignoreCase\":\"True\"}");
            Assert.Equal("Nazwa", rule.Field);
            Assert.Equal(FilteringOperators.StartsWith, rule.Operator);
            Assert.Equal("a \"b\"", rule.Value);
            Assert.True(rule.IgnoreCase);
            // When ignoreCase is absent, IgnoreCase stays null rather than false.
            Assert.Null(parser.ParseFilteringRuleDto("{\"field\":\"x\",\"operator\":\"eq\",\"value\":\"1\"}").IgnoreCase);
            // The unknown operator throws even though the JSON has no field or value.
            Assert.Throws<FilteringOperatorNotSupportedException>(() => parser.ParseFilteringRuleDto("{\"operator\":\"~\"}"));
        }

        [Fact]
        public void Autocomplete_accepts_no_rule_or_one_case_insensitive_prefix_or_contains_rule()
        {
            FilteringRuleDto Rule(string op, bool? ignoreCase) => new FilteringRuleDto { OperatorString = op, IgnoreCase = ignoreCase };
            AutocompleteRequest Request(params FilteringRuleDto[] rules) => new AutocompleteRequest { Filter = new FilteringInfoDto { Filters = rules } };

            // An empty rule list passes, but a request without any Filter object is refused, as
            // the next checks show.
            Request().AssertValid();
            Request(Rule("contains", true)).AssertValid();
            Request(Rule("startswith", true)).AssertValid();
            var noFilter = Assert.Throws<AutocompleteGraphCacheInvalidFilterException>(() => new AutocompleteRequest().AssertValid());
            Assert.Equal("Przesłano niepoprawny filtr. Zapytanie nie zawiera filtru.", noFilter.Message);
            Assert.Throws<AutocompleteGraphCacheInvalidFilterException>(() => Request(Rule("contains", true), Rule("contains", true)).AssertValid());
            // The rule must state IgnoreCase true; null is refused just like a second rule.
            Assert.Throws<AutocompleteGraphCacheInvalidFilterException>(() => Request(Rule("contains", null)).AssertValid());
            var op = Assert.Throws<AutocompleteGraphCacheInvalidFilterException>(() => Request(Rule("eq", true)).AssertValid());
            // The message names the operator by its enum name, "Equals", not by the "eq" alias the
            // rule used.
            Assert.EndsWith("Autocomplete nie obsługuje operatora: Equals", op.Message);
        }

        [Fact]
        public void Route_presets_set_the_access_flags_and_type_helpers_read_them()
        {
            // Admin alone sets none of the flags, as checked below, so Routed's public and
            // brokerable flags come from its other routes.
            Assert.True(typeof(Routed).IsBrokerable());
            Assert.True(typeof(Routed).IsPublic());
            Assert.Equal(new[] { Presets.Dict, Presets.Admin }, typeof(Routed).GetPresets().OrderBy(p => p).ToArray());
            Assert.True(typeof(WebOnly).IsPublic());
            // The WebObtarel preset makes a route public but not brokerable.
            Assert.False(typeof(WebOnly).IsBrokerable());
            var admin = new LorravoRouteAttribute("/a", "POST", Presets.Admin);
            Assert.False(admin.IsPublic || admin.IsBrokerable || admin.ExternalUser);
            Assert.True(new LorravoRouteAttribute("/a", Presets.EUslugi).ExternalUser);
            // Attributes are equal only when path, verb and preset all match; changing the preset
            // or the path breaks equality.
            Assert.Equal(admin, new LorravoRouteAttribute("/a", "POST", Presets.Admin));
            Assert.NotEqual(admin, new LorravoRouteAttribute("/a", "POST", Presets.Dev));
            Assert.NotEqual(admin, new LorravoRouteAttribute("/b", "POST", Presets.Admin));
            // A preset value outside the defined ones is refused in the constructor.
            Assert.Throws<ArgumentOutOfRangeException>(() => new LorravoRouteAttribute("/a", (Presets)9));
        }

        [Fact]
        public void Errors_carry_status_codes_and_user_messages()
        {
            Assert.Equal(500, new LorravoException("x").StatusCode);
            var badRequest = new BadRequestLorravoUserException("Zły wniosek");
            Assert.Equal(400, badRequest.StatusCode);
            Assert.Equal("Zły wniosek", badRequest.UserMessage);
            Assert.Equal("Wystąpił błąd cache.", new LorravoCacheException(null).Message);
            Assert.Equal(400, new FilteringFieldNotSupportedException("Pole").StatusCode);

            var unhandled = new LorravoUnhandledUserException("/api/x", new { Id = 5 }, "awaria", null);
            // The identifier has the form one or two digits, slash, one or two digits, slash,
            // seven digits. Reading it twice gives the same value.
            Assert.Matches(@"^\d{1,2}/\d{1,2}/\d{7}$", unhandled.Identifier);
            Assert.Equal(unhandled.Identifier, unhandled.Identifier);
            Assert.Equal($"Wystąpił błąd serwera. Numer referencyjny: {unhandled.Identifier}", unhandled.UserMessage);
            // Message leaves out the request DTO, while FullMessage adds it as JSON. Both start
            // with a space.
            Assert.Equal(" Adres: /api/x ; awaria", unhandled.Message);
            Assert.Equal(" Adres: /api/x ; RequestDto: {\"Id\":5} ; awaria", unhandled.FullMessage);
            Assert.Equal(" awaria", new LorravoUnhandledUserException("awaria").FullMessage);
        }

        [Fact]
        public void Session_ids_mime_types_and_file_results()
        {
            // Masking keeps the first three characters and the last one, so "abcdefz" becomes
            // "abc[...]z"; an empty id gives null.
            Assert.Equal("abc[...]z", "abcdefz".MaskSessionIdForLogging());
            Assert.Null("".MaskSessionIdForLogging());
            // The type is found from the extension alone; the file does not have to exist.
            Assert.Equal("application/pdf", new MimeProxy().Lookup(@"C:\nie\istnieje\plik.pdf"));

            var result = new FileStreamResult(new byte[] { 1, 2, 3 }, "a b.pdf");
            // The content type is octet-stream even for a .pdf name. The file name is
            // percent-encoded, so the space becomes %20.
            Assert.Equal("application/octet-stream", result.Options["Content-Type"]);
            Assert.Equal("attachment; filename=\"a%20b.pdf\";", result.Options["Content-Disposition"]);
            var stream = new MemoryStream();
            result.WriteTo(stream);
            Assert.Equal(new byte[] { 1, 2, 3 }, stream.ToArray());
            // WriteTo copies the bytes and leaves the target stream open.
            Assert.True(stream.CanWrite);
        }

        [Fact]
        public void List_to_data_table_has_a_column_per_property_and_a_row_per_item()
        {
            IList<DokumentOperatuDto> documents = new List<DokumentOperatuDto>
            {
                new DokumentOperatuDto { Nazwa = "a.pdf", Rodzaj = "Szkic", DokId = 1 },
                new DokumentOperatuDto { Nazwa = "b.kcd", Rodzaj = "Mapa", DokId = 2 },
            };
            var table = documents.ListToDataTable();
            // Columns follow the DTO's property order, with each property's own type.
            Assert.Equal(new[] { "Nazwa", "Rozmiar", "Rodzaj", "Opis", "DokId" },
                table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(typeof(int), table.Columns["DokId"].DataType);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("b.kcd", table.Rows[1]["Nazwa"]);
            Assert.Equal(2, table.Rows[1]["DokId"]);
            // An empty list gives a table with no rows.
            Assert.Equal(0, new List<DokumentOperatuDto>().ListToDataTable().Rows.Count);
        }
    }
}
