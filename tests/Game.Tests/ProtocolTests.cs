using System;
using System.Collections.Generic;
using Assets.Code.Utils;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void TypeToCodeMapGivesEachTypeOneCodeAndBack()
        {
            var map = new BiDirectionalDictionary<Type, int>();
            map.Add(typeof(string), 1);
            map.Add(typeof(int), 2);
            Assert.Equal(2, map.GetValue(typeof(int)));
            Assert.Equal(typeof(string), map.GetKey(1));
            Assert.Throws<ArgumentException>(() => map.Add(typeof(long), 1));
            Assert.Throws<KeyNotFoundException>(() => map.GetKey(3));
        }
    }
}
