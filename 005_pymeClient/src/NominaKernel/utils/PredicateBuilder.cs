using System;
using System.Linq;
using System.Linq.Expressions;

namespace NominaKernel.utils
{
    /// <summary>
    /// Arma filtros de consulta encadenando condiciones con AND. El resultado es una sola expresión con un
    /// solo parámetro, por lo que Entity Framework la traduce a SQL.
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return x => true;
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> izquierda, Expression<Func<T, bool>> derecha)
        {
            ParameterExpression parametro = izquierda.Parameters[0];
            Expression cuerpoDerecho = new ReemplazaParametro(derecha.Parameters[0], parametro).Visit(derecha.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(izquierda.Body, cuerpoDerecho), parametro);
        }

        private sealed class ReemplazaParametro : ExpressionVisitor
        {
            private readonly ParameterExpression anterior;
            private readonly ParameterExpression nuevo;

            public ReemplazaParametro(ParameterExpression anterior, ParameterExpression nuevo)
            {
                this.anterior = anterior;
                this.nuevo = nuevo;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == anterior ? nuevo : base.VisitParameter(node);
            }
        }
    }
}
