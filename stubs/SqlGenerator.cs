// Stand-in: PostgreSQL text for the Entity Framework 4 command trees that the models' jobs produce:
// scan, filter, skip, limit, project and group-by queries, and insert, update and delete.
// Every constant becomes a parameter; the tree's own parameters keep their names.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;

namespace NpgsqlEf4
{
    sealed class SqlGenerator
    {
        sealed class Select
        {
            public string Columns, From, Alias, Where, GroupBy, OrderBy, Offset, Limit;

            public override string ToString()
            {
                return "SELECT " + (Columns ?? "*") + " FROM " + From + " AS " + Alias
                    + (Where == null ? "" : " WHERE " + Where)
                    + (GroupBy == null ? "" : " GROUP BY " + GroupBy)
                    + (OrderBy == null ? "" : " ORDER BY " + OrderBy)
                    + (Offset == null ? "" : " OFFSET " + Offset)
                    + (Limit == null ? "" : " LIMIT " + Limit);
            }
        }

        readonly DbCommand command;
        // The SQL alias of each variable of the tree; null for the target of an insert, update or delete.
        readonly Dictionary<string, string> aliases = new Dictionary<string, string>();

        public SqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Relation(query.Query).ToString();
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + Target(insert.Target) + " (" + string.Join(", ", sets.Select(s => Expression(s.Property)))
                    + ") VALUES (" + string.Join(", ", sets.Select(s => Expression(s.Value))) + ")" + Returning(insert.Returning);
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
                return "UPDATE " + Target(update.Target) + " SET "
                    + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(s => Expression(s.Property) + " = " + Expression(s.Value)))
                    + " WHERE " + Expression(update.Predicate) + Returning(update.Returning);
            var delete = (DbDeleteCommandTree)tree;
            return "DELETE FROM " + Target(delete.Target) + " WHERE " + Expression(delete.Predicate);
        }

        string Target(DbExpressionBinding target)
        {
            aliases[target.VariableName] = null;
            return Quote(((DbScanExpression)target.Expression).Target.Name);
        }

        string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + Columns(returning);
        }

        Select Relation(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return new Select { From = Quote(((DbScanExpression)e).Target.Name) };
                case DbExpressionKind.Filter:
                {
                    var filter = (DbFilterExpression)e;
                    var s = Bind(filter.Input.VariableName, filter.Input.Expression, Paged);
                    var predicate = Expression(filter.Predicate);
                    s.Where = s.Where == null ? predicate : "(" + s.Where + ") AND " + predicate;
                    return s;
                }
                case DbExpressionKind.Skip:
                {
                    var skip = (DbSkipExpression)e;
                    var s = Bind(skip.Input.VariableName, skip.Input.Expression, Paged);
                    s.OrderBy = Keys(skip.SortOrder);
                    s.Offset = Expression(skip.Count);
                    return s;
                }
                case DbExpressionKind.Limit:
                {
                    var limit = (DbLimitExpression)e;
                    var s = Relation(limit.Argument);
                    s.Limit = Expression(limit.Limit);
                    return s;
                }
                case DbExpressionKind.Project:
                {
                    var project = (DbProjectExpression)e;
                    var s = Bind(project.Input.VariableName, project.Input.Expression, x => false);
                    s.Columns = Columns(project.Projection);
                    return s;
                }
                case DbExpressionKind.GroupBy:
                {
                    var group = (DbGroupByExpression)e;
                    var s = Bind(group.Input.VariableName, group.Input.Expression, x => Paged(x) || x.OrderBy != null);
                    aliases[group.Input.GroupVariableName] = s.Alias;
                    var names = ((RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    var values = group.Keys.Select(Expression).Concat(group.Aggregates.Select(Aggregate)).ToList();
                    s.Columns = string.Join(", ", values.Select((v, i) => v + " AS " + Quote(names[i].Name)));
                    if (group.Keys.Count > 0)
                        s.GroupBy = string.Join(", ", values.Take(group.Keys.Count));
                    return s;
                }
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        static bool Paged(Select s)
        {
            return s.Offset != null || s.Limit != null;
        }

        // A projection's or a grouping's columns are seen by name only from outside: such an input becomes a subquery.
        Select Bind(string variable, DbExpression input, Func<Select, bool> mustWrap)
        {
            var s = Relation(input);
            if (s.Columns != null || mustWrap(s))
                s = new Select { From = "(" + s + ")" };
            if (s.Alias == null)
                s.Alias = Quote(variable);
            aliases[variable] = s.Alias;
            return s;
        }

        string Keys(IEnumerable<DbSortClause> keys)
        {
            return string.Join(", ", keys.Select(k => Expression(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
        }

        string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null)
                return Expression(projection) + " AS " + Quote("C1");
            var properties = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => Expression(a) + " AS " + Quote(properties[i].Name)));
        }

        string Aggregate(DbAggregate aggregate)
        {
            var function = ((DbFunctionAggregate)aggregate).Function.Name;
            var sql = function.ToUpperInvariant() + "(" + string.Join(", ", aggregate.Arguments.Select(Expression)) + ")";
            // PostgreSQL counts in bigint; Edm.Count is an Int32.
            return function == "Count" ? "CAST(" + sql + " AS int4)" : sql;
        }

        string Expression(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                {
                    var property = (DbPropertyExpression)e;
                    var alias = aliases[((DbVariableReferenceExpression)property.Instance).VariableName];
                    return (alias == null ? "" : alias + ".") + Quote(property.Property.Name);
                }
                case DbExpressionKind.Constant:
                {
                    var p = command.CreateParameter();
                    p.ParameterName = "c" + command.Parameters.Count;
                    p.Value = ((DbConstantExpression)e).Value;
                    command.Parameters.Add(p);
                    return "@" + p.ParameterName;
                }
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Equals:
                case DbExpressionKind.And:
                {
                    var binary = (DbBinaryExpression)e;
                    return "(" + Expression(binary.Left) + (e.ExpressionKind == DbExpressionKind.And ? " AND " : " = ") + Expression(binary.Right) + ")";
                }
            }
            // Only property, constant, parameter, null, equality and AND expressions become SQL
            // here, and any other kind, such as a comparison, OR or NOT, throws, unlike the real
            // PostgreSQL provider's generator, which translates them.
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
