/*
 * Data-contract DTOs for a filter: a logic string plus rules, each with field, operator text,
 * value and optional ignore-case. The operator is serialized as text through OperatorString, which
 * converts to and from the enum Operator on every get and set.
 */
using System.Runtime.Serialization;

namespace Lorravo.Common.ServiceModel.QueryFilter
{
    [DataContract]
    public class FilteringRuleDto
    {
        [DataMember(Name = "field")]
        public string Field { get; set; }

        /// <summary>
        /// Setting "GTE" stores GreaterThanOrEquals and reading returns "gte", the first alias;
        /// reading while Operator is null throws ArgumentNullException.
        /// </summary>
        [DataMember(Name = "operator")]
        public string OperatorString
        {
            get { return Operator.ToOperatorString(); }
            set { Operator = value.ParseOperator(); }
        }

        [IgnoreDataMember]
        public FilteringOperators? Operator { get; set; }

        [DataMember(Name = "value")]
        public string Value { get; set; }

        [DataMember(Name = "ignoreCase")]
        public bool? IgnoreCase { get; set; }
    }

    public class FilteringInfoDto
    {
        public string Logic { get; set; }

        public FilteringRuleDto[] Filters { get; set; }
    }
}
