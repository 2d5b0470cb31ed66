/*
 * Holds one RSA key as the XML string that RSACryptoServiceProvider.FromXmlString reads; it
 * carries the private parts as well as the modulus and exponent.
 */
namespace Obsalin
{
    /// <summary>
    /// Tests take only the public half of this key with ToXmlString(false), encrypt a password with
    /// it, and expect the form to show the decrypted text.
    /// </summary>
    public static class SER
    {
        /// <summary>
        /// Cặp khóa RSA 1024 bit dùng để giải mã mật khẩu đã lưu
        /// </summary>
        public const string KEY = "<RSAKeyValue><Modulus>21o6KC7eIwUgOJCBD0M/oEfWtZaQqO6oLxBapSll4rGyfdwJbVADEp9tf84aUZzV/MHSk+C1FhpSwybO77+vrwsIngy8UqPG5XhIPX79BIi//Zq8Gk7fOSGyQC+li6DP1ppL/iCO2l0FpJuZMxtesX3oeFHzW2yWzOD3l7HM6/k=</Modulus><Exponent>AQAB</Exponent><P>30LabmXGmlf12GZIzJkPUVZkGq5sK1GBzjpv1B6LS0Qknl0LzZldYM9v25uKGmjE2cuabbyHnwfQuOIMrLffdQ==</P><Q>+4SkkQhvryQw8txOv8RDpGoYhpA3H0nZYNS7AGIwYcdu5gZkZLhTxZL7ISaOaAtAT7ajpQTUfqksQAZz3Eqt9Q==</Q><DP>Zf+P9YHP4zGuYqgQOFDxG5LhdwMa7gt1xzcRYhJ2RvOh2yvdOZgIfjMnAmikBn64+Fu5eMr6FuCmLeEwMzRqBQ==</DP><DQ>1mQnPrUZNgo8axddTNsH6YLCKxmM0u/JCl/qkpYftYkgv5QdSTlRtuzlgUlzQ76rcAc3kHcAhoK/hEe7xMAnbQ==</DQ><InverseQ>Roo+fJG+xzRZRSkJCC4yG1i/2I1TndeUtE9KULb1Gix4o50gDdYJDrIgtwrCuL9quxwYoC6tl4HGHwhmaGJkdg==</InverseQ><D>igAO3J731BJyfgOznnWRfvYTR7UNF6rmFo30aTpNRjzDbdlT+PjApiO1ERYKitPf8J/EKpLRerFe5jXxNPZkwNG99po5TS8lHSbfidLF00MHCg5sd8cwJ19yaIop88aJ8CbFYx3CTr54HFUpQSt5YKfMlNKTUutBO/bkH47jGnE=</D></RSAKeyValue>";
    }
}
