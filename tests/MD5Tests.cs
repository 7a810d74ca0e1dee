namespace WelraVan.Tests
{
    using WelraVan.Stubs;
    using Xunit;

    public class MD5Tests
    {
        public MD5Tests()
        {
            ComponentRegistration.Register();
        }

        [Fact]
        public void DigestsOfKnownStringsAndValueUnchanged()
        {
            var md5 = new xnMD5Class();
            string abc = "abc", empty = "";
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", md5.xnMD5(ref abc));
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", md5.xnMD5(ref empty));
            Assert.Equal("abc", abc);
            Assert.Equal("", empty);
        }
    }
}
