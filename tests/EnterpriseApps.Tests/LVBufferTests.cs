/*
 * Checks LVBuffer's build-then-parse cycle: values come back in the order they were put, calls
 * return 0 on success and -1 when refused, and reading past the last value throws. The assembly
 * attribute turns off test parallelization for the whole test assembly, so tests that share the
 * app and static state run one at a time.
 */
using Com.Tencent.MM.Sdk.Platformtools;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace EnterpriseApps.Tests
{
	public class LVBufferTests
	{
		[Fact]
		public void RoundTripGivesBackWhatWasPut ()
		{
			var buffer = new LVBuffer ();
			Assert.Equal (0, buffer.InitBuild ());
			Assert.Equal (0, buffer.PutInt (-7));
			Assert.Equal (0, buffer.PutLong (1L << 40));
			Assert.Equal (0, buffer.PutString ("读取中 ok"));
			var bytes = buffer.BuildFinish ();

			var reader = new LVBuffer ();
			Assert.Equal (0, reader.InitParse (bytes));
			Assert.Equal (-7, reader.Int);
			Assert.False (reader.CheckGetFinish ());
			Assert.Equal (1L << 40, reader.Long);
			Assert.Equal ("读取中 ok", reader.String);
			Assert.True (reader.CheckGetFinish ());
		}

		[Fact]
		public void RefusesLongStringsForeignBytesAndReadingPastTheEnd ()
		{
			var buffer = new LVBuffer ();
			buffer.InitBuild ();
			// One character over MaxStringLength is refused; exactly the maximum is accepted.
			Assert.Equal (-1, buffer.PutString (new string ('x', LVBuffer.MaxStringLength + 1)));
			Assert.Equal (0, buffer.PutString (new string ('x', LVBuffer.MaxStringLength)));
			var bytes = buffer.BuildFinish ();

			// Three bytes that BuildFinish did not produce are refused.
			Assert.Equal (-1, buffer.InitParse (new byte [] { 1, 2, 3 }));
			Assert.Equal (0, buffer.InitParse (bytes));
			Assert.Equal (LVBuffer.MaxStringLength, buffer.String.Length);
			Assert.Throws<Java.Lang.IllegalStateException> (() => buffer.Int);
		}
	}
}
