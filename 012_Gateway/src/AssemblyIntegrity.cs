/// <summary>
/// Computes a 64-bit value from the executing assembly's public key token and simple name, this
/// class's metadata token and a seed, then caches it in enciphered form in an XteaCipher instance.
/// The seed comes from nested Seed classes that mix the metadata tokens of those classes through
/// HashMixer. GetAssemblyChecksum first checks that its immediate caller's assembly, and the frame
/// that called it, belong to this assembly; otherwise it returns 0. A Decrypt result of 0 is read
/// as "not yet computed", so the first call builds the value, stores it through Encrypt, and later
/// calls return the deciphered copy. A monitor on the cipher instance serializes that
/// build-and-store step.
/// </summary>
internal static class AssemblyIntegrity {
    /// <summary>
    /// Holds the cached value as two enciphered halves and is also the lock object for
    /// GetAssemblyChecksum; as a static field it is created once, when the class initializes.
    /// </summary>
    private static AssemblyIntegrity.XteaCipher cipher = new AssemblyIntegrity.XteaCipher();

    /// <summary>
    /// NoInlining keeps this method as its own stack frame, which GetCallingAssembly and the fixed
    /// frame index in IsCallerInAssembly both depend on.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static long GetAssemblyChecksum() {
        // Other assemblies, or a call whose frame three levels up lies outside this assembly, get
        // 0 without the cache being read or written.
        if (System.Reflection.Assembly.GetCallingAssembly() != typeof(AssemblyIntegrity).Assembly || !IsTrustedCaller()) {
            return 0L;
        }
        long checksum;
        System.Reflection.Assembly assembly;
        System.Collections.Generic.List<byte> bytes;
        System.Reflection.AssemblyName name;
        byte[] token;
        int typeToken, seed, count;
        ulong hash;
        int index;
        long result;
        AssemblyIntegrity.XteaCipher lockObject;
        // Locking the cipher stops two threads from both seeing 0 and building and storing at
        // once; the local copy makes Exit release the same object that Enter took.
        System.Threading.Monitor.Enter(lockObject = cipher);
        try {
            checksum = cipher.Decrypt();
            // The constructor of XteaCipher calls Encrypt(0L), so 0 here means no value has been
            // stored yet.
            if (checksum == 0L) {
                assembly = System.Reflection.Assembly.GetExecutingAssembly();
                bytes = new System.Collections.Generic.List<byte>();
                try {
                    name = assembly.GetName();
                } catch {
                    // If GetName throws, the name is parsed from FullName instead, which carries
                    // the simple name and public key token as well.
                    name = new System.Reflection.AssemblyName(assembly.FullName);
                }
                token = name.GetPublicKeyToken();
                // An unsigned assembly can give an empty token array; treating it as null means
                // neither case adds bytes.
                if (token != null && token.Length == 0) {
                    token = null;
                }
                if (token != null) {
                    bytes.AddRange(token);
                }
                // The simple name is added as UTF-16 little-endian bytes, two per character, after
                // any token bytes.
                bytes.AddRange(System.Text.Encoding.Unicode.GetBytes(name.Name));
                typeToken = GetMetadataToken(typeof(AssemblyIntegrity));
                // The seed depends only on metadata tokens of the nested Seed classes, so adding
                // or reordering type definitions can change it and with it the checksum.
                seed = AssemblyIntegrity.SeedZeta.ComputeZetaSeed();
                // The eight bytes are interleaved in a fixed order: type token byte 3, seed byte
                // 2, token byte 1, seed byte 0, token byte 2, seed byte 1, token byte 0, seed byte
                // 3; any change in this order changes the result.
                bytes.Add((byte)(typeToken >> 24));
                bytes.Add((byte)(seed >> 16));
                bytes.Add((byte)(typeToken >> 8));
                bytes.Add((byte)seed);
                bytes.Add((byte)(typeToken >> 16));
                bytes.Add((byte)(seed >> 8));
                bytes.Add((byte)typeToken);
                bytes.Add((byte)(seed >> 24));
                count = bytes.Count;
                hash = 0ul;
                // Each byte is added, then the accumulator is added to itself shifted left 20 and
                // xored with itself shifted right 12, and the used byte is zeroed in the list.
                // Example for a single byte 1: hash 1, then 1 + 1048576 = 1048577 (0x100001), then
                // xor with 0x100 gives 1048833.
                for (index = 0; index != count; index++) {
                    hash += bytes[index];
                    hash += hash << 20;
                    hash ^= hash >> 12;
                    bytes[index] = 0;
                }
                // Three final shift steps spread the effect of the last bytes over all 64 bits;
                // the cast to long then keeps the same bit pattern.
                hash += hash << 6;
                hash ^= hash >> 22;
                hash += hash << 30;
                checksum = (long)hash;
                // The stored and returned value is the hash after this xor with a fixed 64-bit
                // constant.
                checksum ^= -1343467758378315692L;
                // If the value is nonzero, later calls find it through Decrypt and skip the whole
                // computation.
                cipher.Encrypt(checksum);
            }
            result = checksum;
        } finally {
            System.Threading.Monitor.Exit(lockObject);
        }
        return result;
    }

    /// <summary>
    /// IsTrustedCaller only adds one stack frame around IsCallerInAssembly; that frame is counted
    /// in the index 3 used there.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static bool IsTrustedCaller() {
        if (!IsCallerInAssembly()) {
            return false;
        }
        return true;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static bool IsCallerInAssembly() {
        System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace();
        // Frame 0 is IsCallerInAssembly, 1 is IsTrustedCaller, 2 is the entry method
        // (GetAssemblyChecksum, Decrypt or Encrypt), so frame 3 is the code that called that entry
        // method.
        System.Diagnostics.StackFrame frame = trace.GetFrame(3);
        System.Reflection.MethodBase method = frame == null ? null : frame.GetMethod();
        System.Type type = method == null ? null : method.DeclaringType;
        // A frame declared by RuntimeMethodHandle is refused, as is a missing frame or method or
        // declaring type; GetFrame returns null when the stack has fewer than four frames.
        if (type == typeof(System.RuntimeMethodHandle)) {
            return false;
        }
        if (type == null) {
            return false;
        }
        if (type.Assembly != typeof(AssemblyIntegrity).Assembly) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// A type's metadata token identifies its definition row in this assembly's metadata.
    /// </summary>
    private static int GetMetadataToken(System.Type type) {
        return type.MetadataToken;
    }

    /// <summary>
    /// Three mixers that combine two ints with xor, addition and subtraction against fixed
    /// constants. Binary plus and minus bind tighter than ^, so MixPrimary computes left ^ (right -
    /// constant), not (left ^ right) - constant.
    /// </summary>
    private static class HashMixer {
        internal static int MixPrimary(int left, int right) {
            return left ^ right - unchecked(-~-~-~~-~858771353);
        }

        internal static int MixSecondary(int left, int right) {
            return unchecked(left - -~~-(-~-~~947374056) ^ right + -~-~~-(-~~-~-1247746620));
        }

        internal static int MixTertiary(int left, int right) {
            // The parenthesized part is (right - constant) ^ (left - right); when left equals
            // right the second term is 0 and the result is left ^ (right - constant).
            return left ^ (right - unchecked(-~~-~-~-~-405123258) ^ left - right);
        }
    }

    /// <summary>
    /// The Seed classes hold only static seed functions, and typeof on each of them feeds its
    /// metadata token into the mixing. ComputeZetaSeed reaches ComputeDeltaSeed through Epsilon,
    /// Beta, Alpha and Gamma, and Delta calls no other seed function, so the chain ends.
    /// </summary>
    private sealed class SeedAlpha {
        public SeedAlpha() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeAlphaSeed() {
            // Calls ComputeGammaSeed, which in turn calls ComputeDeltaSeed; no function lower in
            // the chain calls back into this one.
            return unchecked(AssemblyIntegrity.HashMixer.MixTertiary(AssemblyIntegrity.HashMixer.MixPrimary(AssemblyIntegrity.SeedGamma.ComputeGammaSeed() ^ ~-(-~~-(-~~-~-527758448)), AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedDelta))), AssemblyIntegrity.HashMixer.MixSecondary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedZeta)) ^ AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedEpsilon)), -~-~~-(-~~2051599890))));
        }
    }

    private sealed class SeedBeta {
        public SeedBeta() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeBetaSeed() {
            // Calls both ComputeAlphaSeed and ComputeGammaSeed, so the Gamma and Delta functions
            // run twice for each call here.
            return AssemblyIntegrity.HashMixer.MixSecondary(AssemblyIntegrity.HashMixer.MixSecondary(AssemblyIntegrity.SeedAlpha.ComputeAlphaSeed(), AssemblyIntegrity.HashMixer.MixPrimary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedBeta)), AssemblyIntegrity.SeedGamma.ComputeGammaSeed())), AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedEpsilon)));
        }
    }

    private sealed class SeedGamma {
        public SeedGamma() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeGammaSeed() {
            // Ends the chain by calling ComputeDeltaSeed.
            return AssemblyIntegrity.HashMixer.MixPrimary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedAlpha)), AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedDelta)) ^ AssemblyIntegrity.HashMixer.MixSecondary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedGamma)), AssemblyIntegrity.HashMixer.MixTertiary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedEpsilon)), AssemblyIntegrity.SeedDelta.ComputeDeltaSeed())));
        }
    }

    /// <summary>
    /// Stores one 64-bit value as two 32-bit halves enciphered with 32 XTEA-style Feistel rounds
    /// under a fixed four-word key. Because v0 and v1 are int, each &gt;&gt; 5 is an arithmetic
    /// shift that fills with the sign bit.
    /// </summary>
    private sealed class XteaCipher {
        /// <summary>
        /// low holds the enciphered lower 32 bits and high the upper 32 bits.
        /// </summary>
        private int low;
        private int high;

        internal XteaCipher() {
            // Sets up the state that GetAssemblyChecksum reads as "not computed".
            Encrypt(0L);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal long Decrypt() {
            // A call from another assembly, or one that fails the stack check, gets a fixed
            // nonzero value instead of the deciphered one.
            if (System.Reflection.Assembly.GetCallingAssembly() != typeof(AssemblyIntegrity.XteaCipher).Assembly) {
                return 2918384L;
            }
            if (!AssemblyIntegrity.IsTrustedCaller()) {
                return 2918384L;
            }
            // The key is rebuilt on each call from fixed words and zeroed afterwards; the order of
            // the four assignments makes no difference.
            int[] key = new int[4];
            key[3] = 0x44444444;
            key[1] = 0x22222222;
            key[2] = 0x33333333;
            key[0] = 0x11111111;
            int v0 = low;
            int v1 = high;
            int delta = unchecked(-~~-~-~-~1640531524);
            // sum starts at a fixed constant and drops by delta each round; each round undoes v1
            // with key[sum >> 11 & 3] before v0 with key[sum & 3], the reverse of the step order
            // in Encrypt.
            int sum = ~unchecked(-(-~~-~-~957401309));
            int round;
            for (round = 0; round != 32; round++) {
                v1 -= (v0 << 4 ^ v0 >> 5) + v0 ^ sum + key[sum >> 11 & 3];
                sum -= delta;
                v0 -= (v1 << 4 ^ v1 >> 5) + v1 ^ sum + key[sum & 3];
            }
            int i;
            for (i = 0; i != 4; i++) {
                key[i] = 0;
            }
            // v1 becomes the high 32 bits and v0 the low; casting v0 through uint stops sign
            // extension, so v0 = -1 adds 0xFFFFFFFF rather than filling the high half with ones.
            ulong result = (ulong)v1 << 32;
            result |= (uint)v0;
            return (long)result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void Encrypt(long value) {
            if (System.Reflection.Assembly.GetCallingAssembly() != typeof(AssemblyIntegrity.XteaCipher).Assembly) {
                return;
            }
            if (!AssemblyIntegrity.IsTrustedCaller()) {
                return;
            }
            int[] key = new int[4];
            key[1] = 0x22222222;
            key[0] = 0x11111111;
            key[2] = 0x33333333;
            key[3] = 0x44444444;
            int delta = unchecked(-~~-~-(-~~-~1640531525));
            // The low half goes to v0 and the high half to v1, matching how Decrypt rebuilds the
            // value; 0x0000000100000002 gives v0 = 2 and v1 = 1.
            int v0 = (int)value;
            int v1 = (int)(value >> 32);
            int sum = 0;
            // sum starts at 0; each round mixes v0 using key[sum & 3] before delta is added, then
            // v1 using key[sum >> 11 & 3] after it.
            for (int round = 0; round != 32; round++) {
                v0 += (v1 << 4 ^ v1 >> 5) + v1 ^ sum + key[sum & 3];
                sum += delta;
                v1 += (v0 << 4 ^ v0 >> 5) + v0 ^ sum + key[sum >> 11 & 3];
            }
            for (int i = 0; i != 4; i++) {
                key[i] = 0;
            }
            // Only the enciphered halves are kept in the instance.
            low = v0;
            high = v1;
        }
    }

    private sealed class SeedDelta {
        public SeedDelta() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeDeltaSeed() {
            // The only seed function that calls no other, built from the tokens of all six Seed
            // classes.
            return AssemblyIntegrity.HashMixer.MixTertiary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedDelta)), AssemblyIntegrity.HashMixer.MixPrimary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedZeta)), AssemblyIntegrity.HashMixer.MixSecondary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedGamma)), AssemblyIntegrity.HashMixer.MixTertiary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedAlpha)), AssemblyIntegrity.HashMixer.MixPrimary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedBeta)), AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedEpsilon)))))));
        }
    }

    private sealed class SeedEpsilon {
        public SeedEpsilon() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeEpsilonSeed() {
            // The constant is xored into the SeedAlpha token before MixTertiary; ComputeBetaSeed
            // provides the other operand.
            return AssemblyIntegrity.HashMixer.MixPrimary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedEpsilon)), AssemblyIntegrity.HashMixer.MixTertiary(AssemblyIntegrity.HashMixer.MixSecondary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedBeta)), AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedZeta))), AssemblyIntegrity.HashMixer.MixTertiary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedAlpha)) ^ unchecked(-~~-(-~-~~-651417407)), AssemblyIntegrity.SeedBeta.ComputeBetaSeed())));
        }
    }

    private sealed class SeedZeta {
        public SeedZeta() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeZetaSeed() {
            // Called from GetAssemblyChecksum, where its result is interleaved byte by byte with
            // the type token.
            return AssemblyIntegrity.HashMixer.MixTertiary(AssemblyIntegrity.HashMixer.MixSecondary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedGamma)), AssemblyIntegrity.HashMixer.MixTertiary(AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedZeta)), AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity.SeedBeta)))), AssemblyIntegrity.SeedEpsilon.ComputeEpsilonSeed());
        }
    }
}
