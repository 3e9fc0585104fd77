/*
 * Tests the reflection-based factory and the path tree. ShapeFactory only names the input and
 * product types. Its builders are the classes in this file that implement the builder interface
 * for exactly string → Shape, so CircleBuilder and SquareBuilder count and AnyObjectBuilder does
 * not. The tree test stores ints under slash-separated paths and checks overwrite, lookup by path
 * and by prefix, and removal.
 */
using System;
using NUnit.Framework;

namespace CalmeTro.ViewR.Utils.Tests
{
    public abstract class Shape { }
    public class Circle : Shape { }
    public class Square : Shape { }

    /// <summary>
    /// Registers nothing itself; the two builders the test counts come through the base class.
    /// </summary>
    public class ShapeFactory : AbstractReflectionFactory<string, Shape> { }

    // Found by the factory through reflection: this assembly's name contains "CalmeTro".
    public class CircleBuilder : IFactoryProductBuilder<string, Shape>
    {
        public bool CanCreate(string obj) { return obj == "circle"; }
        public Shape Create(string input) { return new Circle(); }
    }

    public class SquareBuilder : IFactoryProductBuilder<string, Shape>
    {
        public bool CanCreate(string obj) { return obj == "square"; }
        public Shape Create(string input) { return new Square(); }
    }

    // Accepts everything, but builds another product type, so the shape factory never uses it.
    public class AnyObjectBuilder : IFactoryProductBuilder<string, object>
    {
        /// <summary>
        /// Accepting every input shows that willingness alone does not make a builder eligible.
        /// </summary>
        public bool CanCreate(string obj) { return true; }
        public object Create(string input) { return new Circle(); }
    }

    [TestFixture]
    public class ReflectionFactoryTests
    {
        [Test]
        public void BuildsTheProductOfTheBuilderThatAcceptsTheInput()
        {
            var factory = new ShapeFactory();

            // Two builders count: the string → object builder is excluded because its product type
            // differs.
            Assert.That(factory.AvailableBuilders, Is.EqualTo(2));
            Assert.That(factory.Create("circle"), Is.TypeOf<Circle>());
            Assert.That(factory.Create("square"), Is.TypeOf<Square>());
        }

        [Test]
        public void InputNoBuilderOfTheExactTypesAcceptsIsRefused()
        {
            var factory = new ShapeFactory();

            // Create throws NotSupportedException on input no builder accepts, while TryCreate
            // returns false and sets the output to null.
            Assert.Throws<NotSupportedException>(() => factory.Create("triangle"));
            Assert.That(factory.TryCreate("triangle", out Shape none), Is.False);
            Assert.That(none, Is.Null);
            Assert.That(factory.TryCreate("square", out Shape square), Is.True);
            Assert.That(square, Is.TypeOf<Square>());
        }
    }

    [TestFixture]
    public class TreeStructureTests
    {
        [Test]
        public void ElementsAreAddressedByTheirPath()
        {
            var tree = new TreeStructure<int>();
            tree.AddElementToTree("models/cars/coupe", 1);
            tree.AddElementToTree("models/cars/van", 2);
            // Adding at an existing path replaces its element, so coupe now holds 3.
            tree.AddElementToTree("models/cars/coupe", 3);

            Assert.That(tree.RetrieveElement("models/cars/coupe").Element, Is.EqualTo(3));
            Assert.That(tree.RetrieveElement("models/cars/van").Path, Is.EqualTo("models/cars/van"));
            // A prefix path returns the elements beneath it, here coupe and van.
            Assert.That(tree.RetrieveElements("models/cars"), Has.Length.EqualTo(2));

            tree.RemoveElementFromTree("models/cars/coupe");
            Assert.That(tree.RetrieveElement("models/cars/coupe"), Is.Null);
            // An unknown prefix gives an empty result rather than null.
            Assert.That(tree.RetrieveElements("models/boats"), Is.Empty);
        }
    }
}
